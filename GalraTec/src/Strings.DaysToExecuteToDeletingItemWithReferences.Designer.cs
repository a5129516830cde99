namespace GalraTec {
    
    
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Days to execute.
        /// </summary>
        public static string DaysToExecute {
            get {
                return ResourceManager.GetString("DaysToExecute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Days to start.
        /// </summary>
        public static string DaysToStart {
            get {
                return ResourceManager.GetString("DaysToStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to d.
        /// </summary>
        public static string DaySymbol {
            get {
                return ResourceManager.GetString("DaySymbol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string DayUnit {
            get {
                return ResourceManager.GetString("DayUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2을(를) 초과하는 일수를(를) 입력하자 마십시오..
        /// </summary>
        public static string DBBackup2Days {
            get {
                return ResourceManager.GetString("DBBackup2Days", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DbTrend Config(Db설정)은 라이브 (LiveConnect 또는 온 프레미스) 및 데이터베이스 연결을 모두 지원합니다.
        ///(기본 Db제공자: OleDb Driver)
        ///
        ///Connection: Driver={Microsoft ODBC for Oracle};Server=MyOracleServer;Uid=myUsername;Pwd=myPassword;
        ///
        ///OleDb Db설정
        ///	OleDb 연결 문자열은 연결 된 개체의 유형에 따라 서로 다른 속성을 포함 할 수 있습니다. DbTrend는 모든 서버 및 클라이언트 소프트웨어가 SQL Server에서 이미 사용 가능하다는 가정하에 SQL Server와 함께 제공됩니다. DbTrend는 clsDataBin COM 개체를 사용하여 연결을 관리합니다.
        ///
        ///	시스템 서브 폴더에 clsDataBin.Dll이 등록되어 있는지 확인하십시오.
        ///	set DB= Provider=SQLOLEDB; Data Source= PlantName-PC; Initial Catalog= DBTrend;User ID=DBTrend;Password= myPassword [rest of string was truncated]&quot;;.
        /// </summary>
        public static string DbTrendConfigDescription {
            get {
                return ResourceManager.GetString("DbTrendConfigDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Since v20_3_9.
        /// </summary>
        public static string DBVersion20_3_9 {
            get {
                return ResourceManager.GetString("DBVersion20_3_9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DCS.
        /// </summary>
        public static string DCS {
            get {
                return ResourceManager.GetString("DCS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dead angle.
        /// </summary>
        public static string DeadAngle {
            get {
                return ResourceManager.GetString("DeadAngle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dead angle compensation.
        /// </summary>
        public static string DeadAngleCompensation {
            get {
                return ResourceManager.GetString("DeadAngleCompensation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deadband.
        /// </summary>
        public static string Deadband {
            get {
                return ResourceManager.GetString("Deadband", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 히스토리에 대한 데드 밴드 임계 값입니다. 디지털 태그와,. 0보다 큰 임계 값이 Deadband_를 사용 소프트웨어를 보이게되고 각 태그 필드에서 지정 될 것이라는 것을 의미합니다. 임계 값 을 감소 오프는 다음으로 수집 값 (만)의 일부 감소의 결과 원하는 경로를 트레드 이동하지 않은 경우 주어진 태그에 대한 값 이전에 수집 된 히스토리에 추가되지 않았 트랜드 평활 우려 경우 사용할 수 있습니다 메모리 좁은 인수. 임계 값을 증가；시키는 것과 역의 효과를 갖는다. 경로 태그는 음에 대한 데드 밴드 비율 필드를 너무 감소로 인해 보이지 않을 수 있습니다. .
        /// </summary>
        public static string DeadBandHistLong {
            get {
                return ResourceManager.GetString("DeadBandHistLong", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 히스토리에 대한 데드 밴드 임계 값입니다. 디지털 태그와,. 0보다 큰 임계 값이 Deadband_를 사용 소프트웨어를 보이게되고 각 태그 필드에서 지정 될 것이라는 것을 의미합니다. 임계 값 을 감소 오프는 다음으로 수집 값 (만)의 일부 감소의 결과 원하는 경로를 트레드 이동하지 않은 경우 주어진 태그에 대한 값 이전에 수집 된 히스토리에 추가되지 않았 트랜드 평활 우려 경우 사용할 수 있습니다 메모리 좁은 인수. 임계 값을 증가；시키는 것과 역의 효과를 갖는다. 경로 태그는 음에 대한 데드 밴드 비율 필드를 너무 감소로 인해 보이지 않을 수 있습니다. ..
        /// </summary>
        public static string DeadBandHistMedium {
            get {
                return ResourceManager.GetString("DeadBandHistMedium", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 히스토리에 대한 데드 밴드 임계 값입니다. 디지털 태그와,. 0보다 큰 임계 값이 Deadband_를 사용 소프트웨어를 보이게되고 각 태그 필드에서 지정 될 것이라는 것을 의미합니다. 임계 값 을 감소 오프는 다음으로 수집 값 (만)의 일부 감소의 결과 원하는 경로를 트레드 이동하지 않은 경우 주어진 태그에 대한 값 이전에 수집 된 히스토리에 추가되지 않았 트랜드 평활 우려 경우 사용할 수 있습니다 메모리 좁은 인수. 임계 값을 증가；시키는 것과 역의 효과를 갖는다. 경로 태그는 음에 대한 데드 밴드 비율 필드를 너무 감소로 인해 보이지 않을 수 있습니다. ..
        /// </summary>
        public static string DeadBandHistShort {
            get {
                return ResourceManager.GetString("DeadBandHistShort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Dead Band Threshold for tag values.The consumer software with digital tags, means that a Deadband_Threshold higher than zero will be specified in each tag&apos;s field. Dead Band Threshold This setting can be used if trend smoothing is a concern, or if the decreasing the Threshold setting, will result in fewer collected values (only some decrease), when the desired path of a tag moves not much. Therefore, the values prior to the Threshold given for the tag, are not added to the collected history. And, increasing the Threshold has the opposite effect and causes loss of important details of tag path changes. In the case of the DeadBand Threshold negative and too small, some tag fields may not appear, due to memory narrowing. ..
        /// </summary>
        public static string DeadBandTagValues {
            get {
                return ResourceManager.GetString("DeadBandTagValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deadline.
        /// </summary>
        public static string Deadline {
            get {
                return ResourceManager.GetString("Deadline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deca.
        /// </summary>
        public static string Deca {
            get {
                return ResourceManager.GetString("Deca", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deci.
        /// </summary>
        public static string Deci {
            get {
                return ResourceManager.GetString("Deci", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ten Centimeters.
        /// </summary>
        public static string Decimeter {
            get {
                return ResourceManager.GetString("Decimeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimeter Per Square Second.
        /// </summary>
        public static string DecimeterPerSquareSecond {
            get {
                return ResourceManager.GetString("DecimeterPerSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decipascal.
        /// </summary>
        public static string Decipascal {
            get {
                return ResourceManager.GetString("Decipascal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision.
        /// </summary>
        public static string Decision {
            get {
                return ResourceManager.GetString("Decision", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision.
        /// </summary>
        public static string DecisionButton {
            get {
                return ResourceManager.GetString("DecisionButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision maker.
        /// </summary>
        public static string DecisionMaker {
            get {
                return ResourceManager.GetString("DecisionMaker", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision Making Expert.
        /// </summary>
        public static string DecisionMakingExpert {
            get {
                return ResourceManager.GetString("DecisionMakingExpert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision Priority.
        /// </summary>
        public static string DecisionPriority {
            get {
                return ResourceManager.GetString("DecisionPriority", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision.
        /// </summary>
        public static string Decisions {
            get {
                return ResourceManager.GetString("Decisions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 다음 중 어떤 결정을 내려야 합니까?.
        /// </summary>
        public static string DecisionSupport {
            get {
                return ResourceManager.GetString("DecisionSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision Tree.
        /// </summary>
        public static string DecisionTrees {
            get {
                return ResourceManager.GetString("DecisionTrees", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decision Tree.
        /// </summary>
        public static string DecisionTreesDetails {
            get {
                return ResourceManager.GetString("DecisionTreesDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Declaration.
        /// </summary>
        public static string Declaration {
            get {
                return ResourceManager.GetString("Declaration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 생산 감소.
        /// </summary>
        public static string DecreaseProduction {
            get {
                return ResourceManager.GetString("DecreaseProduction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default2.
        /// </summary>
        public static string Default2 {
            get {
                return ResourceManager.GetString("Default2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default3.
        /// </summary>
        public static string Default3 {
            get {
                return ResourceManager.GetString("Default3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default4.
        /// </summary>
        public static string Default4 {
            get {
                return ResourceManager.GetString("Default4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to How will users login to your website? Please make some clear instructions about login process.
        ///This is a sample instruction you can use.
        ///OpenProject requires every user to have an email identity to login. Please use your active authorized email in Asia (*.ac.kr) domain to login.
        ///Key in your password which has 6 or more digits with various characters and a combination of lower and uppercase letters. If you have logged in before please input your password which have been configured in your OpenMetadata account..
        /// </summary>
        public static string DefaultLoginInstruction {
            get {
                return ResourceManager.GetString("DefaultLoginInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to What&apos;s your default option of anonymous data processing policy? Please tell data privacy related information to your users..
        /// </summary>
        public static string DefaultOption {
            get {
                return ResourceManager.GetString("DefaultOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Privacy policy is the statement or a legal document that discloses some or all of the ways a party gathers, uses, discloses, and manages a customer&apos;s or client&apos;s data. Personal information can be anything that can be used to identify an individual, not limited to the person&apos;s name, address, date of birth, marital status, contact information, ID issue, and expiry date, financial records, credit information, medical history, where one travels, and intentions to acquire goods or services. In the case of a business it is often a statement that declares a policy of how and when personal information is collected, used, and deleted. Privacy policy applies to information collected online and offline..
        /// </summary>
        public static string DefaultPrivacyPolicy {
            get {
                return ResourceManager.GetString("DefaultPrivacyPolicy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Tuning.
        /// </summary>
        public static string DefaultTuning {
            get {
                return ResourceManager.GetString("DefaultTuning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Value.
        /// </summary>
        public static string DefaultValue {
            get {
                return ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start to gather and analysis user data from the site..
        /// </summary>
        public static string DefaultView {
            get {
                return ResourceManager.GetString("DefaultView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default Zoom.
        /// </summary>
        public static string DefaultZoom {
            get {
                return ResourceManager.GetString("DefaultZoom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Define a Checklist Option.
        /// </summary>
        public static string DefineCheckListOption {
            get {
                return ResourceManager.GetString("DefineCheckListOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Defined by the administrator.
        /// </summary>
        public static string DefinedBy {
            get {
                return ResourceManager.GetString("DefinedBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configure User&apos;s Duty which is shown at front page of OpenMetadata form.
        ///Ex) in SDCMS `Sewage Data Service`, in CNS `for Efficient Management of Cost Books, and in Vessel management form `Shipowner, Operator, Hull inspector, Hull insurer etc. Up to 15characters..
        /// </summary>
        public static string DefineDimensions {
            get {
                return ResourceManager.GetString("DefineDimensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions.
        /// </summary>
        public static string Definitions {
            get {
                return ResourceManager.GetString("Definitions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to div 360.
        /// </summary>
        public static string Degree {
            get {
                return ResourceManager.GetString("Degree", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Celsius.
        /// </summary>
        public static string DegreeCelsius {
            get {
                return ResourceManager.GetString("DegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Hour/Dyne centimeter.
        /// </summary>
        public static string DegreeCelsiusHourPerDyneCentimeter {
            get {
                return ResourceManager.GetString("DegreeCelsiusHourPerDyneCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Hour/Erg.
        /// </summary>
        public static string DegreeCelsiusHourPerErg {
            get {
                return ResourceManager.GetString("DegreeCelsiusHourPerErg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Hour/Joule.
        /// </summary>
        public static string DegreeCelsiusHourPerJoule {
            get {
                return ResourceManager.GetString("DegreeCelsiusHourPerJoule", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Hour/Kilogram-Force Meter.
        /// </summary>
        public static string DegreeCelsiusHourPerKilogramForceMeter {
            get {
                return ResourceManager.GetString("DegreeCelsiusHourPerKilogramForceMeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius/Watt.
        /// </summary>
        public static string DegreeCelsiusPerWatt {
            get {
                return ResourceManager.GetString("DegreeCelsiusPerWatt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Second/Dyne centimeter.
        /// </summary>
        public static string DegreeCelsiusSecondPerDyneCentimeter {
            get {
                return ResourceManager.GetString("DegreeCelsiusSecondPerDyneCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Second/Erg.
        /// </summary>
        public static string DegreeCelsiusSecondPerErg {
            get {
                return ResourceManager.GetString("DegreeCelsiusSecondPerErg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Second/Joule.
        /// </summary>
        public static string DegreeCelsiusSecondPerJoule {
            get {
                return ResourceManager.GetString("DegreeCelsiusSecondPerJoule", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Celsius-Second/Kilogram-Force/Meter.
        /// </summary>
        public static string DegreeCelsiusSecondPerKilogramForceMeter {
            get {
                return ResourceManager.GetString("DegreeCelsiusSecondPerKilogramForceMeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DL.
        /// </summary>
        public static string DegreeDelisle {
            get {
                return ResourceManager.GetString("DegreeDelisle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Fahrenheit.
        /// </summary>
        public static string DegreeFahrenheit {
            get {
                return ResourceManager.GetString("DegreeFahrenheit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Btu (ST).
        /// </summary>
        public static string DegreeFahrenheitHourPerBTU_IT {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerBTU_IT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Btu (th).
        /// </summary>
        public static string DegreeFahrenheitHourPerBTU_th {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerBTU_th", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Calorie (IT).
        /// </summary>
        public static string DegreeFahrenheitHourPerCalorie_IT {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerCalorie_IT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Calorie (th).
        /// </summary>
        public static string DegreeFahrenheitHourPerCalorie_th {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerCalorie_th", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Chu.
        /// </summary>
        public static string DegreeFahrenheitHourPerCHU {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerCHU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Ounce force - Foot.
        /// </summary>
        public static string DegreeFahrenheitHourPerOunceForceFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerOunceForceFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Ounce force - Inch.
        /// </summary>
        public static string DegreeFahrenheitHourPerOunceForceInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerOunceForceInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Poundal - Foot.
        /// </summary>
        public static string DegreeFahrenheitHourPerPoundalFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerPoundalFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Poundal - Inch.
        /// </summary>
        public static string DegreeFahrenheitHourPerPoundalInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerPoundalInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Pound force - Foot.
        /// </summary>
        public static string DegreeFahrenheitHourPerPoundForceFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerPoundForceFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Pound force - Inch.
        /// </summary>
        public static string DegreeFahrenheitHourPerPoundForceInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerPoundForceInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Therm (EEC).
        /// </summary>
        public static string DegreeFahrenheitHourPerTherm_UK {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerTherm_UK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Therm (U.S.).
        /// </summary>
        public static string DegreeFahrenheitHourPerTherm_US {
            get {
                return ResourceManager.GetString("DegreeFahrenheitHourPerTherm_US", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Horsepower.
        /// </summary>
        public static string DegreeFahrenheitPerHorsepower {
            get {
                return ResourceManager.GetString("DegreeFahrenheitPerHorsepower", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Hour/Horsepower（metric）.
        /// </summary>
        public static string DegreeFahrenheitPerHorsepower_metric {
            get {
                return ResourceManager.GetString("DegreeFahrenheitPerHorsepower_metric", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Btu (ST).
        /// </summary>
        public static string DegreeFahrenheitSecondPerBTU_IT {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerBTU_IT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Btu (th).
        /// </summary>
        public static string DegreeFahrenheitSecondPerBTU_th {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerBTU_th", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Calorie (IT).
        /// </summary>
        public static string DegreeFahrenheitSecondPerCalorie_IT {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerCalorie_IT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Calorie (th).
        /// </summary>
        public static string DegreeFahrenheitSecondPerCalorie_th {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerCalorie_th", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Chu.
        /// </summary>
        public static string DegreeFahrenheitSecondPerCHU {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerCHU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Ounce-Force-Foot.
        /// </summary>
        public static string DegreeFahrenheitSecondPerOunceForceFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerOunceForceFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Ounce force - Inch.
        /// </summary>
        public static string DegreeFahrenheitSecondPerOunceForceInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerOunceForceInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Poundal - Foot.
        /// </summary>
        public static string DegreeFahrenheitSecondPerPoundalFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerPoundalFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Poundal - Inch.
        /// </summary>
        public static string DegreeFahrenheitSecondPerPoundalInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerPoundalInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Pound force - Foot.
        /// </summary>
        public static string DegreeFahrenheitSecondPerPoundForceFoot {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerPoundForceFoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Pound force - Inch.
        /// </summary>
        public static string DegreeFahrenheitSecondPerPoundForceInch {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerPoundForceInch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Therm (EEC).
        /// </summary>
        public static string DegreeFahrenheitSecondPerTherm_UK {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerTherm_UK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit-Second/Therm (U.S.).
        /// </summary>
        public static string DegreeFahrenheitSecondPerTherm_US {
            get {
                return ResourceManager.GetString("DegreeFahrenheitSecondPerTherm_US", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Newton.
        /// </summary>
        public static string DegreeNewton {
            get {
                return ResourceManager.GetString("DegreeNewton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Of Saturation.
        /// </summary>
        public static string DegreeOfSaturation {
            get {
                return ResourceManager.GetString("DegreeOfSaturation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Day.
        /// </summary>
        public static string DegreePerDay {
            get {
                return ResourceManager.GetString("DegreePerDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Hour.
        /// </summary>
        public static string DegreePerHour {
            get {
                return ResourceManager.GetString("DegreePerHour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Minute.
        /// </summary>
        public static string DegreePerMinute {
            get {
                return ResourceManager.GetString("DegreePerMinute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Second.
        /// </summary>
        public static string DegreePerSecond {
            get {
                return ResourceManager.GetString("DegreePerSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Square Hour.
        /// </summary>
        public static string DegreePerSquareHour {
            get {
                return ResourceManager.GetString("DegreePerSquareHour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Square Minute.
        /// </summary>
        public static string DegreePerSquareMinute {
            get {
                return ResourceManager.GetString("DegreePerSquareMinute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree per Square Second.
        /// </summary>
        public static string DegreePerSquareSecond {
            get {
                return ResourceManager.GetString("DegreePerSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Rankine.
        /// </summary>
        public static string DegreeRankine {
            get {
                return ResourceManager.GetString("DegreeRankine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Reaumur.
        /// </summary>
        public static string DegreeReaumur {
            get {
                return ResourceManager.GetString("DegreeReaumur", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Degree Romer.
        /// </summary>
        public static string DegreeRomer {
            get {
                return ResourceManager.GetString("DegreeRomer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dekameter Per Square Second.
        /// </summary>
        public static string DekameterPerSquareSecond {
            get {
                return ResourceManager.GetString("DekameterPerSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dekapascal.
        /// </summary>
        public static string Dekapascal {
            get {
                return ResourceManager.GetString("Dekapascal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay.
        /// </summary>
        public static string Delay {
            get {
                return ResourceManager.GetString("Delay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Chart.
        /// </summary>
        public static string DelayChart {
            get {
                return ResourceManager.GetString("DelayChart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Deviation w/k Average.
        /// </summary>
        public static string DelayDeviationWkAverage {
            get {
                return ResourceManager.GetString("DelayDeviationWkAverage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delayed.
        /// </summary>
        public static string Delayed {
            get {
                return ResourceManager.GetString("Delayed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delayed Calibrations.
        /// </summary>
        public static string DelayedCalibrations {
            get {
                return ResourceManager.GetString("DelayedCalibrations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Group.
        /// </summary>
        public static string DelayGroup {
            get {
                return ResourceManager.GetString("DelayGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Mode.
        /// </summary>
        public static string DelayMode {
            get {
                return ResourceManager.GetString("DelayMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Task.
        /// </summary>
        public static string DelayTask {
            get {
                return ResourceManager.GetString("DelayTask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delay Type.
        /// </summary>
        public static string DelayType {
            get {
                return ResourceManager.GetString("DelayType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delegate.
        /// </summary>
        public static string Delegate {
            get {
                return ResourceManager.GetString("Delegate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} deleted successfully.
        ///.
        /// </summary>
        public static string Delete_Confirmation_Format {
            get {
                return ResourceManager.GetString("Delete_Confirmation_Format", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete {0}?.
        /// </summary>
        public static string Delete_Question {
            get {
                return ResourceManager.GetString("Delete_Question", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete agenda.
        /// </summary>
        public static string DeleteAgenda {
            get {
                return ResourceManager.GetString("DeleteAgenda", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete area.
        /// </summary>
        public static string DeleteArea {
            get {
                return ResourceManager.GetString("DeleteArea", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Assumption.
        /// </summary>
        public static string DeleteAssumption {
            get {
                return ResourceManager.GetString("DeleteAssumption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All the meetings associated with this attendee will be deleted as well. Do you want to continue?.
        /// </summary>
        public static string DeleteAttendeeWarning {
            get {
                return ResourceManager.GetString("DeleteAttendeeWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete band.
        /// </summary>
        public static string DeleteBand {
            get {
                return ResourceManager.GetString("DeleteBand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete benefit.
        /// </summary>
        public static string DeleteBenefit {
            get {
                return ResourceManager.GetString("DeleteBenefit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete benefit group.
        /// </summary>
        public static string DeleteBenefitGroup {
            get {
                return ResourceManager.GetString("DeleteBenefitGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete category.
        /// </summary>
        public static string DeleteCategory {
            get {
                return ResourceManager.GetString("DeleteCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete company.
        /// </summary>
        public static string DeleteCompany {
            get {
                return ResourceManager.GetString("DeleteCompany", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete {0}?.
        /// </summary>
        public static string DeleteConfirmation_Question {
            get {
                return ResourceManager.GetString("DeleteConfirmation_Question", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All the resources considered in this controller will be deleted as well. Do you want to continue?.
        /// </summary>
        public static string DeleteControllerConfirmation {
            get {
                return ResourceManager.GetString("DeleteControllerConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete costImpact.
        /// </summary>
        public static string DeleteCostImpact {
            get {
                return ResourceManager.GetString("DeleteCostImpact", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete criticality.
        /// </summary>
        public static string DeleteCriticality {
            get {
                return ResourceManager.GetString("DeleteCriticality", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete area.
        /// </summary>
        public static string DeleteCustomerArea {
            get {
                return ResourceManager.GetString("DeleteCustomerArea", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete process criticality.
        /// </summary>
        public static string DeleteCustomerCriticality {
            get {
                return ResourceManager.GetString("DeleteCustomerCriticality", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Process maintenance specialty.
        /// </summary>
        public static string DeleteCustomerMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("DeleteCustomerMaintenanceSpecialty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Process maintenance type.
        /// </summary>
        public static string DeleteCustomerMaintenanceType {
            get {
                return ResourceManager.GetString("DeleteCustomerMaintenanceType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Process.
        /// </summary>
        public static string DeleteCustomerProcess {
            get {
                return ResourceManager.GetString("DeleteCustomerProcess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete data type.
        /// </summary>
        public static string DeleteDataType {
            get {
                return ResourceManager.GetString("DeleteDataType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dependency exists. Delete is not allowed. Do DeActivate..
        /// </summary>
        public static string DeleteDependencyErrorMessage {
            get {
                return ResourceManager.GetString("DeleteDependencyErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension claim.
        /// </summary>
        public static string DeleteDimension1 {
            get {
                return ResourceManager.GetString("DeleteDimension1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension embarkation_region.
        /// </summary>
        public static string DeleteDimension10 {
            get {
                return ResourceManager.GetString("DeleteDimension10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension class.
        /// </summary>
        public static string DeleteDimension2 {
            get {
                return ResourceManager.GetString("DeleteDimension2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension vessel.
        /// </summary>
        public static string DeleteDimension3 {
            get {
                return ResourceManager.GetString("DeleteDimension3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension flag.
        /// </summary>
        public static string DeleteDimension4 {
            get {
                return ResourceManager.GetString("DeleteDimension4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension purpose.
        /// </summary>
        public static string DeleteDimension5 {
            get {
                return ResourceManager.GetString("DeleteDimension5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension underwriter.
        /// </summary>
        public static string DeleteDimension6 {
            get {
                return ResourceManager.GetString("DeleteDimension6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension builder.
        /// </summary>
        public static string DeleteDimension7 {
            get {
                return ResourceManager.GetString("DeleteDimension7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension registration_office.
        /// </summary>
        public static string DeleteDimension8 {
            get {
                return ResourceManager.GetString("DeleteDimension8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Dimension port.
        /// </summary>
        public static string DeleteDimension9 {
            get {
                return ResourceManager.GetString("DeleteDimension9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete drive type.
        /// </summary>
        public static string DeleteDriveType {
            get {
                return ResourceManager.GetString("DeleteDriveType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleted successfully..
        /// </summary>
        public static string DeletedSuccessfully {
            get {
                return ResourceManager.GetString("DeletedSuccessfully", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete EnvironmentalImpact.
        /// </summary>
        public static string DeleteEnvironmentalImpact {
            get {
                return ResourceManager.GetString("DeleteEnvironmentalImpact", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete equipment family.
        /// </summary>
        public static string DeleteEquipmentFamily {
            get {
                return ResourceManager.GetString("DeleteEquipmentFamily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete equipment identification.
        /// </summary>
        public static string DeleteEquipmentIdentification {
            get {
                return ResourceManager.GetString("DeleteEquipmentIdentification", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete event type.
        /// </summary>
        public static string DeleteEventsType {
            get {
                return ResourceManager.GetString("DeleteEventsType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Experiment.
        /// </summary>
        public static string DeleteExperiment {
            get {
                return ResourceManager.GetString("DeleteExperiment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete file.
        /// </summary>
        public static string DeleteFile {
            get {
                return ResourceManager.GetString("DeleteFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove from the tag list.
        /// </summary>
        public static string DeleteFromTagList {
            get {
                return ResourceManager.GetString("DeleteFromTagList", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete goal.
        /// </summary>
        public static string DeleteGoal {
            get {
                return ResourceManager.GetString("DeleteGoal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete grade.
        /// </summary>
        public static string DeleteGrade {
            get {
                return ResourceManager.GetString("DeleteGrade", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete group.
        /// </summary>
        public static string DeleteGroup {
            get {
                return ResourceManager.GetString("DeleteGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete header.
        /// </summary>
        public static string DeleteHeader {
            get {
                return ResourceManager.GetString("DeleteHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete location.
        /// </summary>
        public static string DeleteInstallationLocal {
            get {
                return ResourceManager.GetString("DeleteInstallationLocal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete instrument.
        /// </summary>
        public static string DeleteInstrument {
            get {
                return ResourceManager.GetString("DeleteInstrument", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete IP.
        /// </summary>
        public static string DeleteInsulationTest {
            get {
                return ResourceManager.GetString("DeleteInsulationTest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete keyword.
        /// </summary>
        public static string DeleteKeyword {
            get {
                return ResourceManager.GetString("DeleteKeyword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete kpi.
        /// </summary>
        public static string DeleteKpi {
            get {
                return ResourceManager.GetString("DeleteKpi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete lesson learned.
        /// </summary>
        public static string DeleteLessonLearned {
            get {
                return ResourceManager.GetString("DeleteLessonLearned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Limit.
        /// </summary>
        public static string DeleteLimit {
            get {
                return ResourceManager.GetString("DeleteLimit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete loss cause.
        /// </summary>
        public static string DeleteLossCause {
            get {
                return ResourceManager.GetString("DeleteLossCause", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete maintenance engineer.
        /// </summary>
        public static string DeleteMaintenanceEngineer {
            get {
                return ResourceManager.GetString("DeleteMaintenanceEngineer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete maintenance specialty.
        /// </summary>
        public static string DeleteMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("DeleteMaintenanceSpecialty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete maintenance type.
        /// </summary>
        public static string DeleteMaintenanceType {
            get {
                return ResourceManager.GetString("DeleteMaintenanceType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete manager.
        /// </summary>
        public static string DeleteManager {
            get {
                return ResourceManager.GetString("DeleteManager", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete meeting.
        /// </summary>
        public static string DeleteMeeting {
            get {
                return ResourceManager.GetString("DeleteMeeting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete meeting type.
        /// </summary>
        public static string DeleteMeetingType {
            get {
                return ResourceManager.GetString("DeleteMeetingType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete mill.
        /// </summary>
        public static string DeleteMill {
            get {
                return ResourceManager.GetString("DeleteMill", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete millLine.
        /// </summary>
        public static string DeleteMillLine {
            get {
                return ResourceManager.GetString("DeleteMillLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete miningModel.
        /// </summary>
        public static string DeleteMiningModel {
            get {
                return ResourceManager.GetString("DeleteMiningModel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete note.
        /// </summary>
        public static string DeleteNote {
            get {
                return ResourceManager.GetString("DeleteNote", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete OpcDataConnector.
        /// </summary>
        public static string DeleteOpcDataConnector {
            get {
                return ResourceManager.GetString("DeleteOpcDataConnector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete opc group.
        /// </summary>
        public static string DeleteOpcGroup {
            get {
                return ResourceManager.GetString("DeleteOpcGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete crawler.
        /// </summary>
        public static string DeleteOpcServer {
            get {
                return ResourceManager.GetString("DeleteOpcServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete operator.
        /// </summary>
        public static string DeleteOperator {
            get {
                return ResourceManager.GetString("DeleteOperator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Page And Blocks.
        /// </summary>
        public static string DeletePageAndBlocks {
            get {
                return ResourceManager.GetString("DeletePageAndBlocks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete equipment.
        /// </summary>
        public static string DeletePointOfInterest {
            get {
                return ResourceManager.GetString("DeletePointOfInterest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete POI group.
        /// </summary>
        public static string DeletePointOfInterestGroup {
            get {
                return ResourceManager.GetString("DeletePointOfInterestGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete portfolio.
        /// </summary>
        public static string DeletePortfolio {
            get {
                return ResourceManager.GetString("DeletePortfolio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete power class.
        /// </summary>
        public static string DeletePowerClass {
            get {
                return ResourceManager.GetString("DeletePowerClass", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete process.
        /// </summary>
        public static string DeleteProcess {
            get {
                return ResourceManager.GetString("DeleteProcess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete responsible.
        /// </summary>
        public static string DeleteProcessEngineer {
            get {
                return ResourceManager.GetString("DeleteProcessEngineer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Process Equipment.
        /// </summary>
        public static string DeleteProcessEquipment {
            get {
                return ResourceManager.GetString("DeleteProcessEquipment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete process group.
        /// </summary>
        public static string DeleteProcessGroup {
            get {
                return ResourceManager.GetString("DeleteProcessGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete subprocess.
        /// </summary>
        public static string DeleteProcessSubGroup {
            get {
                return ResourceManager.GetString("DeleteProcessSubGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Production Task.
        /// </summary>
        public static string DeleteProduction {
            get {
                return ResourceManager.GetString("DeleteProduction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete productionImpact.
        /// </summary>
        public static string DeleteProductionImpact {
            get {
                return ResourceManager.GetString("DeleteProductionImpact", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete program.
        /// </summary>
        public static string DeleteProgram {
            get {
                return ResourceManager.GetString("DeleteProgram", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete project.
        /// </summary>
        public static string DeleteProject {
            get {
                return ResourceManager.GetString("DeleteProject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Project with linked controllers.
        /// </summary>
        public static string DeleteProjectWithLinkedController {
            get {
                return ResourceManager.GetString("DeleteProjectWithLinkedController", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete QualityImpact.
        /// </summary>
        public static string DeleteQualityImpact {
            get {
                return ResourceManager.GetString("DeleteQualityImpact", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Question.
        /// </summary>
        public static string DeleteQuestion {
            get {
                return ResourceManager.GetString("DeleteQuestion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete RawMaterialType.
        /// </summary>
        public static string DeleteRawMaterialType {
            get {
                return ResourceManager.GetString("DeleteRawMaterialType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete report.
        /// </summary>
        public static string DeleteReport {
            get {
                return ResourceManager.GetString("DeleteReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Risk Map item.
        /// </summary>
        public static string DeleteRisk {
            get {
                return ResourceManager.GetString("DeleteRisk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Risk category.
        /// </summary>
        public static string DeleteRiskGroup {
            get {
                return ResourceManager.GetString("DeleteRiskGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Ruler.
        /// </summary>
        public static string DeleteRuler {
            get {
                return ResourceManager.GetString("DeleteRuler", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete SafetyImpact.
        /// </summary>
        public static string DeleteSafetyImpact {
            get {
                return ResourceManager.GetString("DeleteSafetyImpact", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete skill.
        /// </summary>
        public static string DeleteSkill {
            get {
                return ResourceManager.GetString("DeleteSkill", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete skill group.
        /// </summary>
        public static string DeleteSkillGroup {
            get {
                return ResourceManager.GetString("DeleteSkillGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete subarea.
        /// </summary>
        public static string DeleteSubArea {
            get {
                return ResourceManager.GetString("DeleteSubArea", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete subcategory.
        /// </summary>
        public static string DeleteSubCategory {
            get {
                return ResourceManager.GetString("DeleteSubCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete suppliers.
        /// </summary>
        public static string DeleteSuppliers {
            get {
                return ResourceManager.GetString("DeleteSuppliers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete swot.
        /// </summary>
        public static string DeleteSwot {
            get {
                return ResourceManager.GetString("DeleteSwot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete swot analysis.
        /// </summary>
        public static string DeleteSwotAnalysis {
            get {
                return ResourceManager.GetString("DeleteSwotAnalysis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete tag.
        /// </summary>
        public static string DeleteTag {
            get {
                return ResourceManager.GetString("DeleteTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete taglist.
        /// </summary>
        public static string DeleteTagList {
            get {
                return ResourceManager.GetString("DeleteTagList", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete tag type.
        /// </summary>
        public static string DeleteTagType {
            get {
                return ResourceManager.GetString("DeleteTagType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Task.
        /// </summary>
        public static string DeleteTask {
            get {
                return ResourceManager.GetString("DeleteTask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete team.
        /// </summary>
        public static string DeleteTeam {
            get {
                return ResourceManager.GetString("DeleteTeam", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete team member.
        /// </summary>
        public static string DeleteTeamMember {
            get {
                return ResourceManager.GetString("DeleteTeamMember", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Experiment.
        /// </summary>
        public static string DeleteTest {
            get {
                return ResourceManager.GetString("DeleteTest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this board question?.
        /// </summary>
        public static string DeleteThisBoardQuestion {
            get {
                return ResourceManager.GetString("DeleteThisBoardQuestion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete UserType.
        /// </summary>
        public static string DeleteUserType {
            get {
                return ResourceManager.GetString("DeleteUserType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete variable type.
        /// </summary>
        public static string DeleteVariableType {
            get {
                return ResourceManager.GetString("DeleteVariableType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete voltage.
        /// </summary>
        public static string DeleteVoltage {
            get {
                return ResourceManager.GetString("DeleteVoltage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting.
        /// </summary>
        public static string Deleting {
            get {
                return ResourceManager.GetString("Deleting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting attachment.
        /// </summary>
        public static string DeletingAttachment {
            get {
                return ResourceManager.GetString("DeletingAttachment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting group.
        /// </summary>
        public static string DeletingGroup {
            get {
                return ResourceManager.GetString("DeletingGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This entity is association with other entities. Do you want to proceed?.
        /// </summary>
        public static string DeletingItemWithReferencesConfirmation {
            get {
                return ResourceManager.GetString("DeletingItemWithReferencesConfirmation", resourceCulture);
            }
        }
    }
}
