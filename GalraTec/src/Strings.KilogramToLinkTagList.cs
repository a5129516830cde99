/*
 * Exposes localized text entries as static read-only string properties, each of which asks the
 * class's ResourceManager member for one resource key, passing the resourceCulture member as the
 * culture. A getter does nothing but that call. Every read repeats the lookup and uses whatever
 * resourceCulture holds at that moment, with no earlier value kept. Each key is a string literal
 * that matches its property name exactly, including case and underscores. When no resource set in
 * the culture fallback chain holds a key, GetString returns null, and the property hands that null
 * to the caller unchanged.
 */
using System.Text;

namespace GalraTec
{
    public partial class Strings
    {

        /// <summary>
        /// The getter passes the key "KilogramPerCubicMillimeter" and resourceCulture to GetString
        /// on every read. Nothing is stored in the property, so if resourceCulture changes between
        /// two reads, the second read returns text for the new culture.
        /// </summary>
        public static string KilogramPerCubicMillimeter
        {
            get
            {
                // GetString walks the culture fallback chain. If resourceCulture is a specific
                // culture such as fr-CA, it tries fr-CA, then fr, then the neutral resources, and
                // returns the first entry it finds under this key. If resourceCulture is null, the
                // manager uses the current thread's UI culture instead.
                return ResourceManager.GetString("KilogramPerCubicMillimeter", resourceCulture);
            }
        }

        /// <summary>
        /// As in every getter here, the literal key equals the property name. Renaming the property
        /// keeps lookups working. Renaming the literal without also renaming the resource entry
        /// makes this property return null.
        /// </summary>
        public static string KilogramPerDay
        {
            get
            {
                return ResourceManager.GetString("KilogramPerDay", resourceCulture);
            }
        }

        /// <summary>
        /// KilogramPerHour and the KilogramPerHourSquare... keys below it share a prefix but are
        /// separate entries. GetString matches the whole key, not a prefix, so each one needs its
        /// own resource entry.
        /// </summary>
        public static string KilogramPerHour
        {
            get
            {
                // The GetString result is returned directly, so a missing entry reaches the caller
                // as null. String concatenation treats that null as empty text, but string.Format
                // throws ArgumentNullException when given it as the format argument.
                return ResourceManager.GetString("KilogramPerHour", resourceCulture);
            }
        }

        public static string KilogramPerHourSquareCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerHourSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        /// KilogramPerHourSquareMeter differs from KilogramPerHourSquareCentimeter only near the
        /// end of the key. If either literal were typed as the other, the property would quietly
        /// return the other entry's text instead of failing.
        /// </summary>
        public static string KilogramPerHourSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerHourSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        /// The property is static and has only a get accessor, so callers cannot assign it. The
        /// text lives only in the resource files, and changing it means editing the entry stored
        /// under "KilogramPerLiter" in each culture's file.
        /// </summary>
        public static string KilogramPerLiter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerLiter", resourceCulture);
            }
        }

        /// <summary>
        /// Each read goes straight to GetString. The ResourceManager keeps loaded resource sets per
        /// culture, so a repeated read is a dictionary lookup rather than a reload of the resource
        /// data.
        /// </summary>
        public static string KilogramPerMinute
        {
            get
            {
                return ResourceManager.GetString("KilogramPerMinute", resourceCulture);
            }
        }

        /// <summary>
        /// The KilogramPerMinute..., KilogramPerHour... and KilogramPerSecond... groups all follow
        /// the same pattern: a base key, then SquareCentimeter and SquareMeter variants. A new
        /// sibling read through this class needs both a property and a resource entry under the
        /// identical literal.
        /// </summary>
        public static string KilogramPerMinuteSquareCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerMinuteSquareCentimeter", resourceCulture);
            }
        }

        public static string KilogramPerMinuteSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerMinuteSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        /// GetString throws InvalidOperationException when the object stored under the key is not a
        /// string. This entry, like every one read here, must therefore be stored as string data in
        /// the resource file.
        /// </summary>
        public static string KilogramPerPascalSecondSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerPascalSecondSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal is never null, so the ArgumentNullException that GetString raises for a
        /// null name cannot occur from this getter or any other in the class.
        /// </summary>
        public static string KilogramPerSecond
        {
            get
            {
                return ResourceManager.GetString("KilogramPerSecond", resourceCulture);
            }
        }

        public static string KilogramPerSecondSquareCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerSecondSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        /// If no resource set at all can be found for the requested culture or the neutral
        /// resources, GetString throws MissingManifestResourceException. That exception passes out
        /// of this getter, because nothing here catches it.
        /// </summary>
        public static string KilogramPerSecondSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilogramPerSecondSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        /// KilogramSquareCentimeter, KilogramSquareMeter and KilogramSquareMillimeter are looked up
        /// independently. If a culture lacks one of them, only that key falls back to the neutral
        /// resources, so a screen can show mixed languages when a translation is partial.
        /// </summary>
        public static string KilogramSquareCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilogramSquareCentimeter", resourceCulture);
            }
        }

        public static string KilogramSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilogramSquareMeter", resourceCulture);
            }
        }

        public static string KilogramSquareMillimeter
        {
            get
            {
                return ResourceManager.GetString("KilogramSquareMillimeter", resourceCulture);
            }
        }

        /// <summary>
        /// Kilohertz starts the Kilo... keys that follow the Kilogram... ones. The properties are
        /// listed in alphabetical order of key without regard to case, which is why kP sits between
        /// KnowledgeManagement and Kpi.
        /// </summary>
        public static string Kilohertz
        {
            get
            {
                return ResourceManager.GetString("Kilohertz", resourceCulture);
            }
        }

        /// <summary>
        /// Kilojoule and the KilojoulePer... keys after it are each fetched by their exact literal.
        /// The base key is never joined with a suffix at runtime, so no text here is built from
        /// parts.
        /// </summary>
        public static string Kilojoule
        {
            get
            {
                return ResourceManager.GetString("Kilojoule", resourceCulture);
            }
        }

        public static string KilojoulePerGram
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerGram", resourceCulture);
            }
        }

        /// <summary>
        /// KilojoulePerGramDegreeCelsius and KilojoulePerGramKelvin are separate keys. Their text
        /// can differ from culture to culture without either property depending on the other.
        /// </summary>
        public static string KilojoulePerGramDegreeCelsius
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerGramDegreeCelsius", resourceCulture);
            }
        }

        public static string KilojoulePerGramKelvin
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerGramKelvin", resourceCulture);
            }
        }

        public static string KilojoulePerHour
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerHour", resourceCulture);
            }
        }

        /// <summary>
        /// The per-mass keys for Kilojoule run Gram, Kilogram, Ton. Each is a separate literal, and
        /// the property returns whatever string the resource entry under that exact name holds.
        /// </summary>
        public static string KilojoulePerKilogram
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerKilogram", resourceCulture);
            }
        }

        public static string KilojoulePerKilogramDegreeCelsius
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerKilogramDegreeCelsius", resourceCulture);
            }
        }

        public static string KilojoulePerKilogramKelvin
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerKilogramKelvin", resourceCulture);
            }
        }

        /// <summary>
        /// KilojoulePerMinute sits between KilojoulePerKilogramKelvin and KilojoulePerSecond only
        /// because of the alphabetical order of keys. The order of properties has no effect on
        /// lookup.
        /// </summary>
        public static string KilojoulePerMinute
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerMinute", resourceCulture);
            }
        }

        public static string KilojoulePerSecond
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerSecond", resourceCulture);
            }
        }

        public static string KilojoulePerTon
        {
            get
            {
                return ResourceManager.GetString("KilojoulePerTon", resourceCulture);
            }
        }

        /// <summary>
        /// Kilometer and the KilometerPer... keys below it have no links to one another at runtime.
        /// Deleting one property leaves the others working, as long as their resource entries
        /// remain.
        /// </summary>
        public static string Kilometer
        {
            get
            {
                return ResourceManager.GetString("Kilometer", resourceCulture);
            }
        }

        public static string KilometerPerHour
        {
            get
            {
                return ResourceManager.GetString("KilometerPerHour", resourceCulture);
            }
        }

        public static string KilometerPerMinute
        {
            get
            {
                return ResourceManager.GetString("KilometerPerMinute", resourceCulture);
            }
        }

        public static string KilometerPerSecond
        {
            get
            {
                return ResourceManager.GetString("KilometerPerSecond", resourceCulture);
            }
        }

        /// <summary>
        /// KilometerPerSquareHour, KilometerPerSquareMinute and KilometerPerSquareSecond are three
        /// separate lookups. A culture file can supply any subset of them, and each missing one
        /// falls back on its own.
        /// </summary>
        public static string KilometerPerSquareHour
        {
            get
            {
                return ResourceManager.GetString("KilometerPerSquareHour", resourceCulture);
            }
        }

        public static string KilometerPerSquareMinute
        {
            get
            {
                return ResourceManager.GetString("KilometerPerSquareMinute", resourceCulture);
            }
        }

        public static string KilometerPerSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KilometerPerSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        /// The KilomolPer... group repeats the same one-call getter ten times. The only thing that
        /// varies is the literal key, so adding one means copying a getter and changing both the
        /// name and the literal together.
        /// </summary>
        public static string KilomolPerCubicCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilomolPerCubicCentimeter", resourceCulture);
            }
        }

        public static string KilomolPerCubicFoot
        {
            get
            {
                return ResourceManager.GetString("KilomolPerCubicFoot", resourceCulture);
            }
        }

        public static string KilomolPerCubicInch
        {
            get
            {
                return ResourceManager.GetString("KilomolPerCubicInch", resourceCulture);
            }
        }

        public static string KilomolPerCubicMeter
        {
            get
            {
                // The literal "KilomolPerCubicMeter" must stay byte-for-byte equal to the resource
                // entry's name. Any extra space or character change turns this into a lookup for a
                // different key, which then yields null.
                return ResourceManager.GetString("KilomolPerCubicMeter", resourceCulture);
            }
        }

        public static string KilomolPerCubicMillimeter
        {
            get
            {
                return ResourceManager.GetString("KilomolPerCubicMillimeter", resourceCulture);
            }
        }

        /// <summary>
        /// KilomolPerDay comes before KilomolPerHour alphabetically. That places the time-rate keys
        /// after the volume keys in this group.
        /// </summary>
        public static string KilomolPerDay
        {
            get
            {
                return ResourceManager.GetString("KilomolPerDay", resourceCulture);
            }
        }

        public static string KilomolPerHour
        {
            get
            {
                return ResourceManager.GetString("KilomolPerHour", resourceCulture);
            }
        }

        public static string KilomolPerLiter
        {
            get
            {
                return ResourceManager.GetString("KilomolPerLiter", resourceCulture);
            }
        }

        public static string KilomolPerMinute
        {
            get
            {
                return ResourceManager.GetString("KilomolPerMinute", resourceCulture);
            }
        }

        public static string KilomolPerSecond
        {
            get
            {
                return ResourceManager.GetString("KilomolPerSecond", resourceCulture);
            }
        }

        /// <summary>
        /// Kilonewton and the KilonewtonMeter and KilonewtonPer... keys are all separate. Reading
        /// one never triggers a lookup of another.
        /// </summary>
        public static string Kilonewton
        {
            get
            {
                return ResourceManager.GetString("Kilonewton", resourceCulture);
            }
        }

        public static string KilonewtonMeter
        {
            get
            {
                return ResourceManager.GetString("KilonewtonMeter", resourceCulture);
            }
        }

        public static string KilonewtonPerCentimeter
        {
            get
            {
                return ResourceManager.GetString("KilonewtonPerCentimeter", resourceCulture);
            }
        }

        public static string KilonewtonPerMeter
        {
            get
            {
                return ResourceManager.GetString("KilonewtonPerMeter", resourceCulture);
            }
        }

        public static string KilonewtonPerMillimeter
        {
            get
            {
                return ResourceManager.GetString("KilonewtonPerMillimeter", resourceCulture);
            }
        }

        /// <summary>
        /// KilonewtonPerSquareMeter is the last of its group. Its getter has the same shape as its
        /// neighbours, so whatever culture, null and exception behaviour holds for them holds here
        /// too.
        /// </summary>
        public static string KilonewtonPerSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilonewtonPerSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        /// Kilopascal and the KilopascalHour, KilopascalMinute and KilopascalSecond keys are four
        /// separate resource names. The time word is part of each key, not a parameter.
        /// </summary>
        public static string Kilopascal
        {
            get
            {
                return ResourceManager.GetString("Kilopascal", resourceCulture);
            }
        }

        public static string KilopascalHour
        {
            get
            {
                return ResourceManager.GetString("KilopascalHour", resourceCulture);
            }
        }

        public static string KilopascalMinute
        {
            get
            {
                return ResourceManager.GetString("KilopascalMinute", resourceCulture);
            }
        }

        public static string KilopascalSecond
        {
            get
            {
                return ResourceManager.GetString("KilopascalSecond", resourceCulture);
            }
        }

        /// <summary>
        /// The Kilopond... keys and the Kilopound... keys further down differ only by a few
        /// letters. A literal copied from the wrong group would return text for a different entry
        /// without any error.
        /// </summary>
        public static string Kilopond
        {
            get
            {
                return ResourceManager.GetString("Kilopond", resourceCulture);
            }
        }

        public static string KilopondFoot
        {
            get
            {
                return ResourceManager.GetString("KilopondFoot", resourceCulture);
            }
        }

        /// <summary>
        /// KilopondFootSquareSecond and KilopondInchSquareSecond each have their own entry. A
        /// translator has to supply both for a culture, or each missing one falls back on its own.
        /// </summary>
        public static string KilopondFootSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KilopondFootSquareSecond", resourceCulture);
            }
        }

        public static string KilopondInch
        {
            get
            {
                return ResourceManager.GetString("KilopondInch", resourceCulture);
            }
        }

        public static string KilopondInchSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KilopondInchSquareSecond", resourceCulture);
            }
        }

        public static string KilopondMeter
        {
            get
            {
                return ResourceManager.GetString("KilopondMeter", resourceCulture);
            }
        }

        public static string KilopondPerFoot
        {
            get
            {
                return ResourceManager.GetString("KilopondPerFoot", resourceCulture);
            }
        }

        public static string KilopondPerInch
        {
            get
            {
                return ResourceManager.GetString("KilopondPerInch", resourceCulture);
            }
        }

        public static string KilopondPerSquareFoot
        {
            get
            {
                return ResourceManager.GetString("KilopondPerSquareFoot", resourceCulture);
            }
        }

        public static string KilopondPerSquareInch
        {
            get
            {
                return ResourceManager.GetString("KilopondPerSquareInch", resourceCulture);
            }
        }

        /// <summary>
        /// Kilopound and KilopoundForce are distinct keys, so the resource files can hold different
        /// text under each. Neither getter derives its result from the other.
        /// </summary>
        public static string Kilopound
        {
            get
            {
                return ResourceManager.GetString("Kilopound", resourceCulture);
            }
        }

        public static string KilopoundForce
        {
            get
            {
                return ResourceManager.GetString("KilopoundForce", resourceCulture);
            }
        }

        public static string KilopoundForceFoot
        {
            get
            {
                return ResourceManager.GetString("KilopoundForceFoot", resourceCulture);
            }
        }

        /// <summary>
        /// The KilopoundForce... keys mirror the Kilopond... pattern of Foot, Inch, SquareSecond,
        /// Per and PerSquare variants. Each variant is a separate literal with its own getter.
        /// </summary>
        public static string KilopoundForceFootSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KilopoundForceFootSquareSecond", resourceCulture);
            }
        }

        public static string KilopoundForceInch
        {
            get
            {
                return ResourceManager.GetString("KilopoundForceInch", resourceCulture);
            }
        }

        public static string KilopoundForceInchSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KilopoundForceInchSquareSecond", resourceCulture);
            }
        }

        public static string KilopoundForcePerFoot
        {
            get
            {
                return ResourceManager.GetString("KilopoundForcePerFoot", resourceCulture);
            }
        }

        public static string KilopoundForcePerInch
        {
            get
            {
                return ResourceManager.GetString("KilopoundForcePerInch", resourceCulture);
            }
        }

        public static string KilopoundForcePerSquareFoot
        {
            get
            {
                return ResourceManager.GetString("KilopoundForcePerSquareFoot", resourceCulture);
            }
        }

        public static string KilopoundForcePerSquareInch
        {
            get
            {
                return ResourceManager.GetString("KilopoundForcePerSquareInch", resourceCulture);
            }
        }

        public static string KilopoundSquareFoot
        {
            get
            {
                return ResourceManager.GetString("KilopoundSquareFoot", resourceCulture);
            }
        }

        public static string KilopoundSquareInch
        {
            get
            {
                return ResourceManager.GetString("KilopoundSquareInch", resourceCulture);
            }
        }

        /// <summary>
        /// The underscore is part of both the identifier and the key. The literal passed to
        /// GetString must keep it, because "KilotonTNT" would be a different key.
        /// </summary>
        public static string Kiloton_TNT
        {
            get
            {
                return ResourceManager.GetString("Kiloton_TNT", resourceCulture);
            }
        }

        public static string KilovoltAmpere
        {
            get
            {
                return ResourceManager.GetString("KilovoltAmpere", resourceCulture);
            }
        }

        /// <summary>
        /// Kilowatt and the KilowattDay..., KilowattHour..., KilowattMinute and KilowattSecond keys
        /// that follow all resolve through the same manager and culture, each read once per
        /// property access.
        /// </summary>
        public static string Kilowatt
        {
            get
            {
                return ResourceManager.GetString("Kilowatt", resourceCulture);
            }
        }

        public static string KilowattDayPerGram
        {
            get
            {
                return ResourceManager.GetString("KilowattDayPerGram", resourceCulture);
            }
        }

        public static string KilowattDayPerKilogram
        {
            get
            {
                return ResourceManager.GetString("KilowattDayPerKilogram", resourceCulture);
            }
        }

        public static string KilowattDayPerTon
        {
            get
            {
                return ResourceManager.GetString("KilowattDayPerTon", resourceCulture);
            }
        }

        /// <summary>
        /// KilowattHour is both a key on its own and the start of the KilowattHourPer... keys. The
        /// lookup needs an exact match, so reading "KilowattHour" never returns the entry for
        /// "KilowattHourPerGram".
        /// </summary>
        public static string KilowattHour
        {
            get
            {
                return ResourceManager.GetString("KilowattHour", resourceCulture);
            }
        }

        public static string KilowattHourPerGram
        {
            get
            {
                return ResourceManager.GetString("KilowattHourPerGram", resourceCulture);
            }
        }

        public static string KilowattHourPerKilogram
        {
            get
            {
                return ResourceManager.GetString("KilowattHourPerKilogram", resourceCulture);
            }
        }

        public static string KilowattHourPerTon
        {
            get
            {
                return ResourceManager.GetString("KilowattHourPerTon", resourceCulture);
            }
        }

        public static string KilowattMinute
        {
            get
            {
                return ResourceManager.GetString("KilowattMinute", resourceCulture);
            }
        }

        /// <summary>
        /// The KilowattPer... keys pair DegreeCelsius and Kelvin variants for centimeter, meter and
        /// square meter. That gives six separate entries, and none of them is computed from
        /// another.
        /// </summary>
        public static string KilowattPerCentimeterDegreeCelsius
        {
            get
            {
                return ResourceManager.GetString("KilowattPerCentimeterDegreeCelsius", resourceCulture);
            }
        }

        public static string KilowattPerCentimeterKelvin
        {
            get
            {
                return ResourceManager.GetString("KilowattPerCentimeterKelvin", resourceCulture);
            }
        }

        public static string KilowattPerMeterDegreeCelsius
        {
            get
            {
                return ResourceManager.GetString("KilowattPerMeterDegreeCelsius", resourceCulture);
            }
        }

        public static string KilowattPerMeterKelvin
        {
            get
            {
                return ResourceManager.GetString("KilowattPerMeterKelvin", resourceCulture);
            }
        }

        /// <summary>
        /// KilowattPerSquareMeter is also a prefix of the DegreeCelsius and Kelvin keys after it.
        /// Each of those three needs its own entry, because prefix matches are not used.
        /// </summary>
        public static string KilowattPerSquareMeter
        {
            get
            {
                return ResourceManager.GetString("KilowattPerSquareMeter", resourceCulture);
            }
        }

        public static string KilowattPerSquareMeterDegreeCelsius
        {
            get
            {
                return ResourceManager.GetString("KilowattPerSquareMeterDegreeCelsius", resourceCulture);
            }
        }

        public static string KilowattPerSquareMeterKelvin
        {
            get
            {
                return ResourceManager.GetString("KilowattPerSquareMeterKelvin", resourceCulture);
            }
        }

        public static string KilowattSecond
        {
            get
            {
                return ResourceManager.GetString("KilowattSecond", resourceCulture);
            }
        }

        /// <summary>
        /// The KipForce... keys repeat the KilopoundForce... pattern under another name. They are
        /// separate resource names, so neither group's text depends on the other.
        /// </summary>
        public static string KipForce
        {
            get
            {
                return ResourceManager.GetString("KipForce", resourceCulture);
            }
        }

        public static string KipForceFoot
        {
            get
            {
                return ResourceManager.GetString("KipForceFoot", resourceCulture);
            }
        }

        public static string KipForceFootSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KipForceFootSquareSecond", resourceCulture);
            }
        }

        public static string KipForceInch
        {
            get
            {
                return ResourceManager.GetString("KipForceInch", resourceCulture);
            }
        }

        public static string KipForceInchSquareSecond
        {
            get
            {
                return ResourceManager.GetString("KipForceInchSquareSecond", resourceCulture);
            }
        }

        public static string KipForcePerFoot
        {
            get
            {
                return ResourceManager.GetString("KipForcePerFoot", resourceCulture);
            }
        }

        public static string KipForcePerInch
        {
            get
            {
                return ResourceManager.GetString("KipForcePerInch", resourceCulture);
            }
        }

        public static string KipForcePerSquareFoot
        {
            get
            {
                return ResourceManager.GetString("KipForcePerSquareFoot", resourceCulture);
            }
        }

        public static string KipForcePerSquareInch
        {
            get
            {
                return ResourceManager.GetString("KipForcePerSquareInch", resourceCulture);
            }
        }

        /// <summary>
        /// Knot ends the unit-like K keys here. The keys after it take the same GetString path with
        /// resourceCulture, with no special handling.
        /// </summary>
        public static string Knot
        {
            get
            {
                return ResourceManager.GetString("Knot", resourceCulture);
            }
        }

        /// <summary>
        /// KnowledgeDatabase and KnowledgeManagement are looked up the same way as the unit keys.
        /// The getter does not treat keys differently by what kind of text they hold.
        /// </summary>
        public static string KnowledgeDatabase
        {
            get
            {
                return ResourceManager.GetString("KnowledgeDatabase", resourceCulture);
            }
        }

        public static string KnowledgeManagement
        {
            get
            {
                return ResourceManager.GetString("KnowledgeManagement", resourceCulture);
            }
        }

        /// <summary>
        /// The key "kP" starts with a lowercase letter. With the manager's default case-sensitive
        /// matching, it does not find an entry stored as "KP" or "Kp" unless IgnoreCase is enabled
        /// on the manager.
        /// </summary>
        public static string kP
        {
            get
            {
                return ResourceManager.GetString("kP", resourceCulture);
            }
        }

        /// <summary>
        /// "Kpi" and "KPIs" differ in case as well as in the final letter. By default, a lookup for
        /// one never matches an entry written in the other's casing.
        /// </summary>
        public static string Kpi
        {
            get
            {
                return ResourceManager.GetString("Kpi", resourceCulture);
            }
        }

        public static string KpiAnalysis
        {
            get
            {
                return ResourceManager.GetString("KpiAnalysis", resourceCulture);
            }
        }

        /// <summary>
        /// The key is "KPIEnabled" with KPI in capitals. A resource entry named "KpiEnabled" would,
        /// by default, not be found, and this getter would return null.
        /// </summary>
        public static string KPIEnabled
        {
            get
            {
                return ResourceManager.GetString("KPIEnabled", resourceCulture);
            }
        }

        public static string KPIGrids
        {
            get
            {
                return ResourceManager.GetString("KPIGrids", resourceCulture);
            }
        }

        public static string KpiLimit
        {
            get
            {
                return ResourceManager.GetString("KpiLimit", resourceCulture);
            }
        }

        public static string KPIPercentage
        {
            get
            {
                return ResourceManager.GetString("KPIPercentage", resourceCulture);
            }
        }

        /// <summary>
        /// KPIs and the KPIs... keys below it all use uppercase KPI. KpiSchedulerMode and KpiType
        /// use mixed case, so each literal has to be copied exactly rather than normalized.
        /// </summary>
        public static string KPIs
        {
            get
            {
                return ResourceManager.GetString("KPIs", resourceCulture);
            }
        }

        public static string KpiSchedulerMode
        {
            get
            {
                return ResourceManager.GetString("KpiSchedulerMode", resourceCulture);
            }
        }

        public static string KpiSchedulerMonitoring
        {
            get
            {
                return ResourceManager.GetString("KpiSchedulerMonitoring", resourceCulture);
            }
        }

        public static string KpiSchedulerVersion
        {
            get
            {
                return ResourceManager.GetString("KpiSchedulerVersion", resourceCulture);
            }
        }

        public static string KPIsComparison
        {
            get
            {
                return ResourceManager.GetString("KPIsComparison", resourceCulture);
            }
        }

        public static string KPIsMode
        {
            get
            {
                return ResourceManager.GetString("KPIsMode", resourceCulture);
            }
        }

        public static string KPIsProcessing
        {
            get
            {
                return ResourceManager.GetString("KPIsProcessing", resourceCulture);
            }
        }

        /// <summary>
        /// KPIsProcessingTag extends the KPIsProcessing key by one word. The two are separate
        /// entries, and reading one does not load the other.
        /// </summary>
        public static string KPIsProcessingTag
        {
            get
            {
                return ResourceManager.GetString("KPIsProcessingTag", resourceCulture);
            }
        }

        /// <summary>
        /// The key "KpisSuccessfullyReseted" is used exactly as written. If the spelling in the
        /// property's literal is changed without changing the resource entry, the getter returns
        /// null.
        /// </summary>
        public static string KpisSuccessfullyReseted
        {
            get
            {
                return ResourceManager.GetString("KpisSuccessfullyReseted", resourceCulture);
            }
        }

        public static string KpiType
        {
            get
            {
                return ResourceManager.GetString("KpiType", resourceCulture);
            }
        }

        /// <summary>
        /// KpiTypeNotImplemented is read the same way as the plain labels. If a caller shows it in
        /// an error, that caller still gets null when the entry is missing.
        /// </summary>
        public static string KpiTypeNotImplemented
        {
            get
            {
                return ResourceManager.GetString("KpiTypeNotImplemented", resourceCulture);
            }
        }

        public static string KPIValue
        {
            get
            {
                return ResourceManager.GetString("KPIValue", resourceCulture);
            }
        }

        /// <summary>
        /// KpiWithPercent is returned raw. Any placeholder the stored text may hold is left for the
        /// caller to fill, because this getter does no formatting.
        /// </summary>
        public static string KpiWithPercent
        {
            get
            {
                return ResourceManager.GetString("KpiWithPercent", resourceCulture);
            }
        }

        /// <summary>
        /// Ksi is looked up by its literal as written. Its short name places it before Kurtosis in
        /// the alphabetical listing.
        /// </summary>
        public static string Ksi
        {
            get
            {
                return ResourceManager.GetString("Ksi", resourceCulture);
            }
        }

        public static string Kurtosis
        {
            get
            {
                return ResourceManager.GetString("Kurtosis", resourceCulture);
            }
        }

        /// <summary>
        /// Label begins the L keys. Nothing about the lookup changes across the letter boundary:
        /// the same manager, culture argument and null behaviour apply.
        /// </summary>
        public static string Label
        {
            get
            {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }

        public static string LabelColor
        {
            get
            {
                return ResourceManager.GetString("LabelColor", resourceCulture);
            }
        }

        public static string LabelerConfiguration
        {
            get
            {
                return ResourceManager.GetString("LabelerConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// Labels and Label are distinct keys. No plural is derived from the singular here, so each
        /// culture needs both entries.
        /// </summary>
        public static string Labels
        {
            get
            {
                return ResourceManager.GetString("Labels", resourceCulture);
            }
        }

        public static string Laboratory
        {
            get
            {
                return ResourceManager.GetString("Laboratory", resourceCulture);
            }
        }

        public static string LaboratoryValue
        {
            get
            {
                return ResourceManager.GetString("LaboratoryValue", resourceCulture);
            }
        }

        /// <summary>
        /// The key "LaboratoryXAnalyzer" is passed unchanged. The X is part of the resource name,
        /// not something filled in by this getter.
        /// </summary>
        public static string LaboratoryXAnalyzer
        {
            get
            {
                return ResourceManager.GetString("LaboratoryXAnalyzer", resourceCulture);
            }
        }

        /// <summary>
        /// Lambda, LambdaFactor and LambdaFilterFactor are three separate lookups. Each falls back
        /// through the culture chain on its own.
        /// </summary>
        public static string Lambda
        {
            get
            {
                return ResourceManager.GetString("Lambda", resourceCulture);
            }
        }

        public static string LambdaFactor
        {
            get
            {
                return ResourceManager.GetString("LambdaFactor", resourceCulture);
            }
        }

        public static string LambdaFilterFactor
        {
            get
            {
                return ResourceManager.GetString("LambdaFilterFactor", resourceCulture);
            }
        }

        public static string Langley
        {
            get
            {
                return ResourceManager.GetString("Langley", resourceCulture);
            }
        }

        /// <summary>
        /// The Language entry is fetched in resourceCulture like any other. Its own text is
        /// therefore localized too, not fixed to one language.
        /// </summary>
        public static string Language
        {
            get
            {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }

        /// <summary>
        /// Last is a key on its own and also a prefix of the many Last... keys. Because only exact
        /// matches count, it never returns one of their entries.
        /// </summary>
        public static string Last
        {
            get
            {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }

        public static string LastBackup
        {
            get
            {
                return ResourceManager.GetString("LastBackup", resourceCulture);
            }
        }

        public static string LastCalibrations
        {
            get
            {
                return ResourceManager.GetString("LastCalibrations", resourceCulture);
            }
        }

        public static string LastConnection
        {
            get
            {
                return ResourceManager.GetString("LastConnection", resourceCulture);
            }
        }

        public static string LastConsolidation
        {
            get
            {
                return ResourceManager.GetString("LastConsolidation", resourceCulture);
            }
        }

        public static string LastDay
        {
            get
            {
                return ResourceManager.GetString("LastDay", resourceCulture);
            }
        }

        public static string LastDuration
        {
            get
            {
                return ResourceManager.GetString("LastDuration", resourceCulture);
            }
        }

        public static string LastExecutionTime
        {
            get
            {
                return ResourceManager.GetString("LastExecutionTime", resourceCulture);
            }
        }

        /// <summary>
        /// LastHour, LastDay, LastMonth and LastSevenDays are separate entries. None of them is
        /// built from a number and a unit at runtime.
        /// </summary>
        public static string LastHour
        {
            get
            {
                return ResourceManager.GetString("LastHour", resourceCulture);
            }
        }

        public static string LastKPI
        {
            get
            {
                return ResourceManager.GetString("LastKPI", resourceCulture);
            }
        }

        public static string LastLimitType
        {
            get
            {
                return ResourceManager.GetString("LastLimitType", resourceCulture);
            }
        }

        public static string LastMeasurement
        {
            get
            {
                return ResourceManager.GetString("LastMeasurement", resourceCulture);
            }
        }

        public static string LastModel
        {
            get
            {
                return ResourceManager.GetString("LastModel", resourceCulture);
            }
        }

        public static string LastMonth
        {
            get
            {
                return ResourceManager.GetString("LastMonth", resourceCulture);
            }
        }

        public static string LastProcess
        {
            get
            {
                return ResourceManager.GetString("LastProcess", resourceCulture);
            }
        }

        public static string LastProcessed
        {
            get
            {
                return ResourceManager.GetString("LastProcessed", resourceCulture);
            }
        }

        public static string LastRetained
        {
            get
            {
                return ResourceManager.GetString("LastRetained", resourceCulture);
            }
        }

        /// <summary>
        /// LastSevenDays carries the count inside the key name. Changing the period means adding a
        /// new entry and property, not passing a parameter.
        /// </summary>
        public static string LastSevenDays
        {
            get
            {
                return ResourceManager.GetString("LastSevenDays", resourceCulture);
            }
        }

        public static string LastStatus
        {
            get
            {
                return ResourceManager.GetString("LastStatus", resourceCulture);
            }
        }

        /// <summary>
        /// LastStatusModifiedBy and LastStatusModifiedTimeStamp share the LastStatus prefix with
        /// LastStatus itself. All three are independent keys.
        /// </summary>
        public static string LastStatusModifiedBy
        {
            get
            {
                return ResourceManager.GetString("LastStatusModifiedBy", resourceCulture);
            }
        }

        public static string LastStatusModifiedTimeStamp
        {
            get
            {
                return ResourceManager.GetString("LastStatusModifiedTimeStamp", resourceCulture);
            }
        }

        public static string LastTaggedLoops
        {
            get
            {
                return ResourceManager.GetString("LastTaggedLoops", resourceCulture);
            }
        }

        public static string LastTraining
        {
            get
            {
                return ResourceManager.GetString("LastTraining", resourceCulture);
            }
        }

        public static string LastUpdate
        {
            get
            {
                return ResourceManager.GetString("LastUpdate", resourceCulture);
            }
        }

        public static string LastValidValue
        {
            get
            {
                return ResourceManager.GetString("LastValidValue", resourceCulture);
            }
        }

        /// <summary>
        /// LastValue and LastValues differ by one letter. A caller that picks the wrong property
        /// gets the other entry's text and no error.
        /// </summary>
        public static string LastValue
        {
            get
            {
                return ResourceManager.GetString("LastValue", resourceCulture);
            }
        }

        public static string LastValues
        {
            get
            {
                return ResourceManager.GetString("LastValues", resourceCulture);
            }
        }

        public static string LastWorst
        {
            get
            {
                return ResourceManager.GetString("LastWorst", resourceCulture);
            }
        }

        /// <summary>
        /// Later sorts after LastWorst because "las" comes before "lat". That ordering is the only
        /// link between these neighbouring properties.
        /// </summary>
        public static string Later
        {
            get
            {
                return ResourceManager.GetString("Later", resourceCulture);
            }
        }

        public static string LatestCalibrations
        {
            get
            {
                return ResourceManager.GetString("LatestCalibrations", resourceCulture);
            }
        }

        public static string LatestComment
        {
            get
            {
                return ResourceManager.GetString("LatestComment", resourceCulture);
            }
        }

        public static string LatestFFTMaxfreq
        {
            get
            {
                return ResourceManager.GetString("LatestFFTMaxfreq", resourceCulture);
            }
        }

        public static string LatestInstruments
        {
            get
            {
                return ResourceManager.GetString("LatestInstruments", resourceCulture);
            }
        }

        /// <summary>
        /// LatestValue is a separate key from LastValue. The two can hold different text in every
        /// culture.
        /// </summary>
        public static string LatestValue
        {
            get
            {
                return ResourceManager.GetString("LatestValue", resourceCulture);
            }
        }

        public static string LatestVersion
        {
            get
            {
                return ResourceManager.GetString("LatestVersion", resourceCulture);
            }
        }

        public static string Latitude
        {
            get
            {
                return ResourceManager.GetString("Latitude", resourceCulture);
            }
        }

        /// <summary>
        /// LauncherRepositoryDescription is fetched whole. However long the stored text is, it
        /// comes back in a single GetString call.
        /// </summary>
        public static string LauncherRepositoryDescription
        {
            get
            {
                return ResourceManager.GetString("LauncherRepositoryDescription", resourceCulture);
            }
        }

        public static string Layout
        {
            get
            {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }

        public static string LbkNotes
        {
            get
            {
                return ResourceManager.GetString("LbkNotes", resourceCulture);
            }
        }

        /// <summary>
        /// The key "Lcl" is used as written and looked up like any other literal.
        /// </summary>
        public static string Lcl
        {
            get
            {
                return ResourceManager.GetString("Lcl", resourceCulture);
            }
        }

        public static string Leader
        {
            get
            {
                return ResourceManager.GetString("Leader", resourceCulture);
            }
        }

        /// <summary>
        /// The underscore in League_UK belongs to both the property name and the key. The literal
        /// must keep it for the lookup to match.
        /// </summary>
        public static string League_UK
        {
            get
            {
                return ResourceManager.GetString("League_UK", resourceCulture);
            }
        }

        public static string Lectures
        {
            get
            {
                return ResourceManager.GetString("Lectures", resourceCulture);
            }
        }

        public static string LectureTip
        {
            get
            {
                return ResourceManager.GetString("LectureTip", resourceCulture);
            }
        }

        public static string LeftBottomGrid
        {
            get
            {
                return ResourceManager.GetString("LeftBottomGrid", resourceCulture);
            }
        }

        public static string Legend
        {
            get
            {
                return ResourceManager.GetString("Legend", resourceCulture);
            }
        }

        public static string LegendCheckboxes
        {
            get
            {
                return ResourceManager.GetString("LegendCheckboxes", resourceCulture);
            }
        }

        /// <summary>
        /// LesserOrEqualsSymbol and LesserSymbol come from resources like any word. The characters
        /// returned can therefore differ per culture if the files hold different text.
        /// </summary>
        public static string LesserOrEqualsSymbol
        {
            get
            {
                return ResourceManager.GetString("LesserOrEqualsSymbol", resourceCulture);
            }
        }

        public static string LesserSymbol
        {
            get
            {
                return ResourceManager.GetString("LesserSymbol", resourceCulture);
            }
        }

        public static string LessonLearned
        {
            get
            {
                return ResourceManager.GetString("LessonLearned", resourceCulture);
            }
        }

        /// <summary>
        /// LessonLearned and LessonsLearned are two keys one letter apart. Each needs its own entry
        /// in every culture that translates them.
        /// </summary>
        public static string LessonsLearned
        {
            get
            {
                return ResourceManager.GetString("LessonsLearned", resourceCulture);
            }
        }

        public static string Level
        {
            get
            {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }

        public static string LevelChanging
        {
            get
            {
                return ResourceManager.GetString("LevelChanging", resourceCulture);
            }
        }

        public static string LevelTag
        {
            get
            {
                return ResourceManager.GetString("LevelTag", resourceCulture);
            }
        }

        public static string LevelType
        {
            get
            {
                return ResourceManager.GetString("LevelType", resourceCulture);
            }
        }

        public static string Libraries
        {
            get
            {
                return ResourceManager.GetString("Libraries", resourceCulture);
            }
        }

        public static string LibraryPath
        {
            get
            {
                return ResourceManager.GetString("LibraryPath", resourceCulture);
            }
        }

        /// <summary>
        /// License and the License... keys after it go through the same manager. None of them
        /// checks or reads license state; they return stored text only.
        /// </summary>
        public static string License
        {
            get
            {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }

        public static string LicenseCode
        {
            get
            {
                return ResourceManager.GetString("LicenseCode", resourceCulture);
            }
        }

        public static string LicenseExpirationMessage
        {
            get
            {
                return ResourceManager.GetString("LicenseExpirationMessage", resourceCulture);
            }
        }

        /// <summary>
        /// LicenseExpirationMessageUX is a separate key from LicenseExpirationMessage. The UX
        /// suffix is part of the resource name.
        /// </summary>
        public static string LicenseExpirationMessageUX
        {
            get
            {
                return ResourceManager.GetString("LicenseExpirationMessageUX", resourceCulture);
            }
        }

        public static string LicenseNotFoundCloseUX
        {
            get
            {
                return ResourceManager.GetString("LicenseNotFoundCloseUX", resourceCulture);
            }
        }

        public static string LicenseWarningMessage
        {
            get
            {
                return ResourceManager.GetString("LicenseWarningMessage", resourceCulture);
            }
        }

        public static string LifeCycleImpact
        {
            get
            {
                return ResourceManager.GetString("LifeCycleImpact", resourceCulture);
            }
        }

        public static string Like
        {
            get
            {
                return ResourceManager.GetString("Like", resourceCulture);
            }
        }

        public static string LikesYourComment
        {
            get
            {
                return ResourceManager.GetString("LikesYourComment", resourceCulture);
            }
        }

        public static string LikesYourPost
        {
            get
            {
                return ResourceManager.GetString("LikesYourPost", resourceCulture);
            }
        }

        public static string Limit
        {
            get
            {
                return ResourceManager.GetString("Limit", resourceCulture);
            }
        }

        /// <summary>
        /// LimitedToX returns its stored string as is. Any value the X may stand for is not
        /// supplied by this getter.
        /// </summary>
        public static string LimitedToX
        {
            get
            {
                return ResourceManager.GetString("LimitedToX", resourceCulture);
            }
        }

        public static string LimitGenerator
        {
            get
            {
                return ResourceManager.GetString("LimitGenerator", resourceCulture);
            }
        }

        public static string LimitGeneratorPreview
        {
            get
            {
                return ResourceManager.GetString("LimitGeneratorPreview", resourceCulture);
            }
        }

        public static string LimitRawMaterialVariability
        {
            get
            {
                return ResourceManager.GetString("LimitRawMaterialVariability", resourceCulture);
            }
        }

        /// <summary>
        /// Limits, LimitsType and LimitType are three keys. The getter does not treat the plural or
        /// the inserted s specially, so each needs an exact-match entry.
        /// </summary>
        public static string Limits
        {
            get
            {
                return ResourceManager.GetString("Limits", resourceCulture);
            }
        }

        /// <summary>
        /// The key "LimitSpeficRawMaterial" must match the resource entry character for character.
        /// Editing only one side breaks the lookup.
        /// </summary>
        public static string LimitSpeficRawMaterial
        {
            get
            {
                return ResourceManager.GetString("LimitSpeficRawMaterial", resourceCulture);
            }
        }

        public static string LimitsType
        {
            get
            {
                return ResourceManager.GetString("LimitsType", resourceCulture);
            }
        }

        public static string LimitToFine
        {
            get
            {
                return ResourceManager.GetString("LimitToFine", resourceCulture);
            }
        }

        public static string LimitToNotify
        {
            get
            {
                return ResourceManager.GetString("LimitToNotify", resourceCulture);
            }
        }

        /// <summary>
        /// LimitToFine, LimitToNotify and LimitTotalRawMaterial sort by their letters after
        /// "LimitTo". They are unrelated lookups despite the shared prefix.
        /// </summary>
        public static string LimitTotalRawMaterial
        {
            get
            {
                return ResourceManager.GetString("LimitTotalRawMaterial", resourceCulture);
            }
        }

        public static string LimitType
        {
            get
            {
                return ResourceManager.GetString("LimitType", resourceCulture);
            }
        }

        public static string LimitX
        {
            get
            {
                return ResourceManager.GetString("LimitX", resourceCulture);
            }
        }

        /// <summary>
        /// LIMS is written in capitals in both the property name and the key. A lowercase or
        /// mixed-case entry would not match under default settings.
        /// </summary>
        public static string LIMS
        {
            get
            {
                return ResourceManager.GetString("LIMS", resourceCulture);
            }
        }

        public static string Line
        {
            get
            {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }

        public static string Linear
        {
            get
            {
                return ResourceManager.GetString("Linear", resourceCulture);
            }
        }

        /// <summary>
        /// The key "LinearRegration" is used exactly as it stands. LinearRegressionConfiguration
        /// below is a different key, and neither one falls back to the other.
        /// </summary>
        public static string LinearRegration
        {
            get
            {
                return ResourceManager.GetString("LinearRegration", resourceCulture);
            }
        }

        public static string LinearRegressionConfiguration
        {
            get
            {
                return ResourceManager.GetString("LinearRegressionConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// LinearWithLeakage and Linear are separate keys. Reading Linear never returns this longer
        /// entry, because only exact names match.
        /// </summary>
        public static string LinearWithLeakage
        {
            get
            {
                return ResourceManager.GetString("LinearWithLeakage", resourceCulture);
            }
        }

        public static string LineLength
        {
            get
            {
                return ResourceManager.GetString("LineLength", resourceCulture);
            }
        }

        public static string Liner
        {
            get
            {
                return ResourceManager.GetString("Liner", resourceCulture);
            }
        }

        public static string LineSeriesType
        {
            get
            {
                return ResourceManager.GetString("LineSeriesType", resourceCulture);
            }
        }

        /// <summary>
        /// LineSeriesType_Line and LineSeriesType_StairStep extend LineSeriesType with an
        /// underscore and a suffix. The identifier mirrors the key, so the literal keeps the
        /// underscore.
        /// </summary>
        public static string LineSeriesType_Line
        {
            get
            {
                return ResourceManager.GetString("LineSeriesType_Line", resourceCulture);
            }
        }

        public static string LineSeriesType_StairStep
        {
            get
            {
                return ResourceManager.GetString("LineSeriesType_StairStep", resourceCulture);
            }
        }

        public static string LineStyle
        {
            get
            {
                return ResourceManager.GetString("LineStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Link, Links, Linked, LinkController and LinkedController are five separate entries. Each
        /// can be missing or present in a culture independently.
        /// </summary>
        public static string Link
        {
            get
            {
                return ResourceManager.GetString("Link", resourceCulture);
            }
        }

        public static string LinkController
        {
            get
            {
                return ResourceManager.GetString("LinkController", resourceCulture);
            }
        }

        public static string Linked
        {
            get
            {
                return ResourceManager.GetString("Linked", resourceCulture);
            }
        }

        public static string LinkedController
        {
            get
            {
                return ResourceManager.GetString("LinkedController", resourceCulture);
            }
        }

        /// <summary>
        /// LinkLength and LineLength differ by one letter, so an entry added under the wrong name
        /// would show the wrong label. The getter itself cannot detect that.
        /// </summary>
        public static string LinkLength
        {
            get
            {
                return ResourceManager.GetString("LinkLength", resourceCulture);
            }
        }

        public static string Links
        {
            get
            {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }

        /// <summary>
        /// LinkTagList is the last key in this listing. Its getter follows the same pattern: one
        /// GetString call with its exact literal and resourceCulture, returning null if no culture
        /// in the chain has the entry.
        /// </summary>
        public static string LinkTagList
        {
            get
            {
                return ResourceManager.GetString("LinkTagList", resourceCulture);
            }
        }
    }
}
