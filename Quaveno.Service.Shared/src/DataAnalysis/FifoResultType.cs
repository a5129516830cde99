namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum FifoResultType
    {
        //
        //  Fifo execute normally, no exceptions occourred.
        //
        Executed, 

        //
        //  A failure type that shall hangle exception and not continue saving the FifoLog informations, and's try execute FIFO again after some timeout.
        //
        FailedHandled,

        //
        //  A failure type that shall hangle exception, save the FifoLog informations and interupt execution of FIFO.
        //
        FailedFatal,
    }
}
