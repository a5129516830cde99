/*
 * Publishes localized texts for the model predictive controller blocks as static read-only string
 * properties on Strings. Each property reads one entry from the class's ResourceManager, using
 * resourceCulture as the culture and a key identical to the property name. No property caches its
 * result, so every read calls GetString again and a change to resourceCulture takes effect on the
 * next read. Keys form two families: ModelPredictiveController_MpcMimo5x5_ keys carry a digit 1 to
 * 5 per index, and ModelPredictiveController_MpcMiso_ keys are mostly unnumbered, apart from the
 * FF1 to FF5 groups. Properties are ordered alphabetically by key with case ignored, so
 * PredictionHorizon comes before PV1.
 */
namespace GalraTec {
    public partial class Strings {
        
        /// <summary>
        /// GetString(name, culture) searches culture by culture. With resourceCulture set to fr-FR,
        /// it tries fr-FR, then fr, then the neutral resources. If none of them holds the key, it
        /// returns null, so callers must allow for a null label.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_MVMin4 {
            get {
                // This literal must match the resource entry name exactly, and by default
                // ResourceManager compares it case-sensitively. Renaming the property does not
                // rename the key. A mismatch gives null at run time, not a compile error.
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMin4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit is part of the resource name. MVMin5 resolves only its own entry and never
        /// borrows the text of MVMin4 or any other index.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_MVMin5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMin5", resourceCulture);
            }
        }
        
        /// <summary>
        /// MVNumber has no index suffix, unlike the MV-prefixed keys around it that end in 1 to 5.
        /// It is one entry rather than a series.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_MVNumber {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// MVWeight1 to MVWeight5 differ only in the final digit, and the run starts at 1. A
        /// zero-based index needs 1 added first: position 2 of a zero-based loop maps to MVWeight3.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_MVWeight1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVWeight1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVWeight2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVWeight2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVWeight3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVWeight3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVWeight4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVWeight4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVWeight5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVWeight5", resourceCulture);
            }
        }
        
        /// <summary>
        /// OptionIfError is a single key, while the five OutIfErrorMV entries that follow are
        /// numbered per MV. One option text therefore sits beside five per-index output texts.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_OptionIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the calling thread's CurrentUICulture. The
        /// same property can then return different texts on threads with different UI cultures.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_OutIfErrorMV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OutIfErrorMV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_OutIfErrorMV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OutIfErrorMV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_OutIfErrorMV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OutIfErrorMV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_OutIfErrorMV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OutIfErrorMV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_OutIfErrorMV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_OutIfErrorMV5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PredictionHorizon exists in both families under separate keys, one Mimo5x5 and one Miso.
        /// Editing one resource entry leaves the other text unchanged.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PredictionHorizon {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PredictionHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the lookup finds no usable resource set at all, not even neutral resources, GetString
        /// throws MissingManifestResourceException instead of returning null. That failure surfaces
        /// at the first property read.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PV5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix links each PVMax entry with the PVMin entry of the same digit, for example
        /// PVMax3 with PVMin3. Keep the digits in step when editing either series.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PVMax1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMax1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMax2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMax2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMax3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMax3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMax4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMax4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMax5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMax5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMin1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMin1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMin2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMin2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMin3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMin3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMin4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMin4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVMin5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVMin5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PVNumber, like MVNumber, carries no digit and is read as a single entry, not one of
        /// five.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PVNumber {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each key is the family prefix, the word and the digit, so index 2 reads
        /// ModelPredictiveController_MpcMimo5x5_PVVirtual2. Passing that same concatenated string
        /// to ResourceManager.GetString reaches the same entry as this property.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PVVirtual1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVVirtual1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVVirtual2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVVirtual2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVVirtual3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVVirtual3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVVirtual4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVVirtual4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVVirtual5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVVirtual5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PVWeight and MVWeight are separate series with separate keys. PVWeight1 and MVWeight1
        /// share only the digit, so translating one does not change the other.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_PVWeight1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVWeight1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVWeight2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVWeight2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVWeight3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVWeight3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVWeight4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVWeight4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_PVWeight5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_PVWeight5", resourceCulture);
            }
        }
        
        /// <summary>
        /// SP1 to SP5 come before SPIfManual because, with case ignored, a digit sorts ahead of a
        /// letter: 5 precedes I.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_SP1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SP1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SP2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SP2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SP3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SP3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SP4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SP4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SP5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SP5", resourceCulture);
            }
        }
        
        /// <summary>
        /// SPIfManual is a single key placed among per-index SP entries. Every read returns the
        /// same text, whatever index the caller works with.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_SPIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPIfManual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three five-key ramp series follow, SPRampDown, SPRampEnable and SPRampUp, fifteen keys
        /// in all. They sort by the word after SPRamp, which is why Down precedes Enable and Up.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_SPRampDown1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampDown1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampDown2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampDown2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampDown3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampDown3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampDown4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampDown4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampDown5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampDown5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ramp texts for one index are three separate entries; for index 4 they are
        /// SPRampEnable4, SPRampUp4 and SPRampDown4.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_SPRampEnable1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampEnable1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampEnable2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampEnable2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampEnable3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampEnable3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampEnable4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampEnable4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampEnable5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampEnable5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampUp1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampUp1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampUp2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampUp2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampUp3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampUp3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampUp4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampUp4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_SPRampUp5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_SPRampUp5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Track1 to Track5 follow the same lookup. An absent entry, when other resources for the
        /// culture exist, yields null rather than an exception, so it shows up as a blank or null
        /// label.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_Track1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Track1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Track2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Track2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Track3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Track3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Track4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Track4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Track5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Track5", resourceCulture);
            }
        }
        
        /// <summary>
        /// WSP1 to WSP5 are the last Mimo5x5 keys. The Miso keys start right after, since
        /// MpcMimo5x5 sorts before MpcMiso: m precedes s at the first difference.
        /// </summary>
        public static string ModelPredictiveController_MpcMimo5x5_WSP1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_WSP1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_WSP2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_WSP2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_WSP3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_WSP3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_WSP4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_WSP4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_WSP5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_WSP5", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first Miso key. The getter has the same shape as in the Mimo5x5 family, but
        /// most Miso keys carry no digit, so each is one text rather than one of a series.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_Auto {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        /// ControlHorizon sorts before ControllerScan. After the shared Control, the comparison
        /// meets H against l, and h precedes l with case ignored.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_ControlHorizon {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_ControllerScan {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_ControllerScan", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_CostFunc {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_CostFunc", resourceCulture);
            }
        }
        
        /// <summary>
        /// EngUnit and MVEngUnit are distinct keys. The MV-prefixed one sorts among the MV entries,
        /// not next to this one.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_EngUnit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_EngUnit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_Error {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// FF1 to FF5 each hold exactly six keys, Gain, In, MaxIn, MinIn, TimeConstant and
        /// TimeDelay, thirty properties in total. The digit sits inside the key, as in
        /// ModelPredictiveController_MpcMiso_FF3MaxIn, not at its end as in the Mimo5x5 family.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FF1Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF1In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1In", resourceCulture);
            }
        }
        
        /// <summary>
        /// MaxIn sorts before MinIn (a before i), so each FFn group lists its bounds with the max
        /// first. FF1MaxIn and FF1MinIn form the pair for index 1.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FF1MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF1MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1MinIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// TimeConstant and TimeDelay close each FFn group. The unnumbered Miso TimeConstant and
        /// TimeDelay keys further down are separate entries from these.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FF1TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF1TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF1TimeDelay", resourceCulture);
            }
        }
        
        /// <summary>
        /// FF2 repeats FF1's six-key layout with only the digit changed, as do FF3 to FF5. If one
        /// of these entries is absent from the resources, only that property returns null; the
        /// build does not catch it.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FF2Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF2In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF2MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF2MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF2TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF2TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF2TimeDelay", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF3TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF3TimeDelay", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF4TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF4TimeDelay", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FF5TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FF5TimeDelay", resourceCulture);
            }
        }
        
        /// <summary>
        /// FilterFF1In to FilterFF5In are numbered like the FF groups, but the digit follows the
        /// word Filter. They sort after FF5TimeDelay because, with case ignored, i follows F.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FilterFF1In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterFF1In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FilterFF2In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterFF2In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FilterFF3In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterFF3In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FilterFF4In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterFF4In", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_FilterFF5In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterFF5In", resourceCulture);
            }
        }
        
        /// <summary>
        /// FilterMode has no digit and is a single entry, unlike the five FilterFF keys before it.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_FilterMode {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_FilterMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unnumbered Gain is its own key, separate from FF1Gain to FF5Gain, so a translation
        /// change here does not reach those.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        /// HistoricalEnable, HistoricalScan and HistoricalTagId form one prefix group of three
        /// keys, ordered by the word after Historical.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_HistoricalEnable {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_HistoricalScan {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_HistoricalTagId {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_HistoricalTagId", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_Hold {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_Hold", resourceCulture);
            }
        }
        
        /// <summary>
        /// MPCScanUnits keeps the upper-case MPC exactly as written. Because lookup is
        /// case-sensitive by default, a key spelled MpcScanUnits would not find this entry.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_MPCScanUnits {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MPCScanUnits", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare MV key is followed by nine MV-prefixed keys, from MVEngUnit to MVWeight. MVMax
        /// precedes MVMaxChange because a key that is a prefix of another sorts first.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_MV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MV", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVEngUnit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVEngUnit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVIfHold {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVIfHold", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVInitial {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVInitial", resourceCulture);
            }
        }
        
        /// <summary>
        /// MVLimitEN, PVLimitEN and SPLimitEN share the LimitEN ending, each under its own prefix,
        /// so the three are translated independently.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_MVLimitEN {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVLimitEN", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVMax {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVMax", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVMaxChange {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVMin {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVMin", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_MVWeight {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_MVWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// OptionIfError and OutIfError are both single keys here. The Mimo5x5 family instead pairs
        /// one OptionIfError with OutIfErrorMV1 to OutIfErrorMV5.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_OptionIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_OptionIfError", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_OutIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_OutIfError", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PredictionHorizon {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PredictionHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        /// PV, PVMax, PVMin, PVVirtual and PVWeight appear here once each, without a digit; the
        /// Mimo5x5 family has a numbered series 1 to 5 for each of these words. PVLimitEN appears
        /// only in this family.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_PV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PV", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PVLimitEN {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PVLimitEN", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PVMax {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PVMax", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PVMin {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PVMin", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PVVirtual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PVVirtual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_PVWeight {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_PVWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SP-prefixed keys run SP, SPIfManual, SPLimitEN, SPMax, SPMin, then the three ramp
        /// keys. SPMax precedes SPMin because a precedes i.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_SP {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SP", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPLimitEN {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPLimitEN", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPMax {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPMax", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPMin {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPMin", resourceCulture);
            }
        }
        
        /// <summary>
        /// These three ramp keys match the Mimo5x5 ramp series by word only. The two families never
        /// share a resource entry because their prefixes differ.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_SPRampDown {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPRampDown", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPRampEnable {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPRampEnable", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_SPRampUp {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_SPRampUp", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_TimeConstant", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_TimeDelay", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMiso_Track {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_Track", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property of the class. A new key that sorts after WSP goes here to keep
        /// the alphabetical order the properties follow.
        /// </summary>
        public static string ModelPredictiveController_MpcMiso_WSP {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMiso_WSP", resourceCulture);
            }
        }
    }
}
