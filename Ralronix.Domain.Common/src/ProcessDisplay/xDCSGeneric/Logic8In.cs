/*
 * Logic8In_Details and Logic8In_Status are plain holders for one Logic8In object; the status type
 * keeps just Out, ChngNr and TrueIsGood, and every member of both starts at false or 0.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class Logic8In_Details
    {
        public bool Out { get; set; }
        public int ChngNr { get; set; }
        public bool TrueIsGood { get; set; }
        public int InStat { get; set; }
        public bool In1 { get; set; }
        public bool In2 { get; set; }
        public bool In3 { get; set; }
        public bool In4 { get; set; }
        public bool In5 { get; set; }
        public bool In6 { get; set; }
        public bool In7 { get; set; }
        public bool In8 { get; set; }
        /// <summary>
        /// The Or properties are stored as set; nothing here derives them from In1 to In8.
        /// </summary>
        public bool Or1_2 { get; set; }
        public bool Or3_4 { get; set; }
        public bool Or5_6 { get; set; }
        public bool Or7_8 { get; set; }
        public bool Or12_34 { get; set; }
        public bool Or56_78 { get; set; }
        public bool Or14_58 { get; set; }
    }

    public class Logic8In_Status
    {
        public bool Out { get; set; }
        public int ChngNr { get; set; }
        public bool TrueIsGood { get; set; }
    }
}
