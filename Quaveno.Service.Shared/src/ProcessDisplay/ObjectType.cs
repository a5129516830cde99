/*
 * Lists the process-display object kinds and pairs each one except None with a class through the
 * Object attribute. The enum is a data contract and every member is marked EnumMember, so
 * DataContractSerializer writes members by name, and renaming a member changes serialized data
 * even when its number stays the same. The numbers are explicit and not contiguous, so a new
 * member needs an unused number rather than the next position in the list.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Enumeration with the avaiable object types.
    /// </summary>
    [DataContract]
    public enum ObjectType
    {
        /// <summary>
        /// None is the zero default and the only member with no associated object type.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Each Object attribute names the class tied to this value, so a value and its class are
        /// changed together.
        /// </summary>
        [EnumMember, Object(typeof(LabelTagObject))]
        LabelTag = 1,

        [EnumMember, Object(typeof(BargraphTagObject))]
        BargraphTag = 2,

        [EnumMember, Object(typeof(TwoStateTagObject))]
        TwoStateTag = 3,

        [EnumMember, Object(typeof(LabelObject))]
        LabelObject = 4,

        [EnumMember, Object(typeof(LabelOnOffTagObject))]
        LabelOnOffTagObject = 5,

        [EnumMember, Object(typeof(DashboardTagObject))]
        DashboardTag = 6,

        [EnumMember, Object(typeof(ChartTagObject))]
        ChartTag = 7,

        [EnumMember, Object(typeof(Motor1DirObject))]
        Motor1Dir = 8,

        [EnumMember, Object(typeof(AnalogInObject))]
        AnalogIn = 9,

        [EnumMember, Object(typeof(PIDObject))]
        PID = 10,

        [EnumMember, Object(typeof(LabelBlockPropertyObject))]
        LabelBlockProperty = 11,

        [EnumMember, Object(typeof(BargraphBlockPropertyObject))]
        BargraphBlockProperty = 12,

        [EnumMember, Object(typeof(TwoStateBlockPropertyObject))]
        TwoStateBlockProperty = 13,

        [EnumMember, Object(typeof(Motor2DirObject))]
        Motor2Dir = 14,

        [EnumMember, Object(typeof(ManualLoadingObject))]
        ManualLoading = 15,

        [EnumMember, Object(typeof(OnOffValveObject))]
        OnOffValve = 16,

        [EnumMember, Object(typeof(BinaryInObject))]
        BinaryIn = 17,

        [EnumMember, Object(typeof(InterlockObject))]
        Interlock = 18,
        
        [EnumMember, Object(typeof(MpcMisoObject))]
        MpcMiso = 19,

        [EnumMember, Object(typeof(MpcSisoObject))]
        MpcSiso = 20,

        [EnumMember, Object(typeof(SetBooleanPulseObject))]
        SetBooleanPulse = 21,

        [EnumMember, Object(typeof(SetBooleanToggleObject))]
        SetBooleanToggle = 22,

        [EnumMember, Object(typeof(SetDoubleObject))]
        SetDouble = 23,

        [EnumMember, Object(typeof(SetIntegerObject))]
        SetInteger = 24,

        [EnumMember, Object(typeof(DashboardBarTagObject))]
        DashboardBarTag = 25,

        [EnumMember, Object(typeof(CPARadialScaleObject))]
        CPARadialScale = 26,

        /// <summary>
        /// No member uses 27; numbering jumps from 26 to 28 here, so casting 27 to this enum gives
        /// an unnamed value.
        /// </summary>
        [EnumMember, Object(typeof(Mot1FObject))]
        Mot1F = 28,

        [EnumMember, Object(typeof(Mot2FObject))]
        Mot2F = 29,

        [EnumMember, Object(typeof(ASigInObject))]
        ASigIn = 30,

        [EnumMember, Object(typeof(ASigOutObject))]
        ASigOut = 31,

        [EnumMember, Object(typeof(BSigObject))]
        BSig = 32,

        [EnumMember, Object(typeof(Mot1DObject))]
        Mot1D = 33,

        [EnumMember, Object(typeof(PIDv2Object))]
        PIDv2 = 34,

        /// <summary>
        /// Logic8InObject, LabelObject, LabelOnOffTagObject and TextObject keep the Object suffix
        /// in the member name, and that name is what the data contract serializes.
        /// </summary>
        [EnumMember, Object(typeof(Logic8InObject))]
        Logic8InObject = 35,

        [EnumMember, Object(typeof(TextObject))]
        TextObject = 36,

        [EnumMember, Object(typeof(Logic4InObject))]
        Logic4InObject = 37,

        [EnumMember, Object(typeof(VlvShOffPObject))]
        VlvShOffP = 38,

        [EnumMember, Object(typeof(Seq2DirObject))]
        Seq2Dir = 39,

        [EnumMember, Object(typeof(CMSDiagObject))]
        CMSDiag = 40,

        /// <summary>
        /// The last and highest value is 41, and 27 is the only gap below it.
        /// </summary>
        [EnumMember, Object(typeof(CMSDiagV02Object))]
        CMSDiagV02 = 41
    }
}
