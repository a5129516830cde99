namespace Quaveno.Service.Shared.Chat.Cognitive
{
    /// <summary>
    /// Represents the voice type supported for cognitive speech.
    /// </summary>
    public enum CognitiveVoice
    {
        /// <summary>
        /// Represents the Linda voice type.
        /// </summary>
        [System.ComponentModel.Description("en-CA-Linda")]
        Linda = 1,
        /// <summary>
        /// Represents the HeatherRUS voice type.
        /// </summary>
        [System.ComponentModel.Description("en-CA-HeatherRUS")]
        HeatherRUS = 2,
        /// <summary>
        /// Represents the Susan-Apollo voice type.
        /// </summary>
        [System.ComponentModel.Description("en-GB-Susan-Apollo")]
        SusanApollo = 3,
        /// <summary>
        /// Represents the HazelRUS voice type.
        /// </summary>
        [System.ComponentModel.Description("en-GB-HazelRUS")]
        HazelRUS = 4,
        /// <summary>
        /// Represents the George-Apollo voice type.
        /// </summary>
        [System.ComponentModel.Description("en-GB-George-Apollo")]
        GeorgeApollo = 5,
        /// <summary>
        /// Represents the ZiraRUS voice type.
        /// </summary>
        [System.ComponentModel.Description("en-US-ZiraRUS")]
        ZiraRUS = 6,
        /// <summary>
        /// Represents the JessaRUS voice type.
        /// </summary>
        [System.ComponentModel.Description("en-US-JessaRUS")]
        JessaRUS = 7,
        /// <summary>
        /// Represents the BenjaminRUS voice type.
        /// </summary>
        [System.ComponentModel.Description("en-US-BenjaminRUS")]
        BenjaminRUS = 8,
        /// <summary>
        /// Represents the JessaNeural voice type.
        /// </summary>
        [System.ComponentModel.Description("en-US-JessaNeural")]
        JessaNeural = 9
    }
}
