namespace GalraTec
{
    public partial class Strings
    {
        public static string DeligPercentTarget {
            get {
                return ResourceManager.GetString("DeligPercentTarget", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Método de Entrega.
        /// </summary>
        public static string DeliveryMethod {
            get {
                return ResourceManager.GetString("DeliveryMethod", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Delta.
        /// </summary>
        public static string Delta {
            get {
                return ResourceManager.GetString("Delta", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Delta mode.
        /// </summary>
        public static string DeltaMode {
            get {
                return ResourceManager.GetString("DeltaMode", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Deploy.
        /// </summary>
        public static string Deploy {
            get {
                return ResourceManager.GetString("Deploy", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Itens implantados.
        /// </summary>
        public static string DeployedItems {
            get {
                return ResourceManager.GetString("DeployedItems", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Implantação.
        /// </summary>
        public static string Deploying {
            get {
                return ResourceManager.GetString("Deploying", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descontinuado.
        /// </summary>
        public static string Deprecated {
            get {
                return ResourceManager.GetString("Deprecated", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Derivativo.
        /// </summary>
        public static string Derivative {
            get {
                return ResourceManager.GetString("Derivative", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a % Derivativo.
        /// </summary>
        public static string DerivativeFactor {
            get {
                return ResourceManager.GetString("DerivativeFactor", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descrição.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descrição 2.
        /// </summary>
        public static string Description2 {
            get {
                return ResourceManager.GetString("Description2", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descrição &amp; U.E..
        /// </summary>
        public static string DescriptionAndEngUnits {
            get {
                return ResourceManager.GetString("DescriptionAndEngUnits", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descritivo.
        /// </summary>
        public static string Descritive {
            get {
                return ResourceManager.GetString("Descritive", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Design.
        /// </summary>
        public static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desejado.
        /// </summary>
        public static string Desired {
            get {
                return ResourceManager.GetString("Desired", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Detalhe.
        /// </summary>
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Detalhamento.
        /// </summary>
        public static string DetailDisplay {
            get {
                return ResourceManager.GetString("DetailDisplay", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Detalhando.
        /// </summary>
        public static string Detailing {
            get {
                return ResourceManager.GetString("Detailing", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Detalhes.
        /// </summary>
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desvio.
        /// </summary>
        public static string Deviation {
            get {
                return ResourceManager.GetString("Deviation", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desvio possível.
        /// </summary>
        public static string DeviationPossible {
            get {
                return ResourceManager.GetString("DeviationPossible", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diag..
        /// </summary>
        public static string Diag {
            get {
                return ResourceManager.GetString("Diag", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diagnose.
        /// </summary>
        public static string Diagnose {
            get {
                return ResourceManager.GetString("Diagnose", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a O relatório está desativado e aguardando estudo adicional..
        /// </summary>
        public static string DiagnosticIsDisabled {
            get {
                return ResourceManager.GetString("DiagnosticIsDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diagnósticos.
        /// </summary>
        public static string Diagnostics {
            get {
                return ResourceManager.GetString("Diagnostics", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diagnóstico.
        /// </summary>
        public static string Diagnotic {
            get {
                return ResourceManager.GetString("Diagnotic", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diagrama.
        /// </summary>
        public static string Diagram {
            get {
                return ResourceManager.GetString("Diagram", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diagram Layout.
        /// </summary>
        public static string DiagramLayout {
            get {
                return ResourceManager.GetString("DiagramLayout", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diatech.
        /// </summary>
        public static string Diatech {
            get {
                return ResourceManager.GetString("Diatech", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dicionário.
        /// </summary>
        public static string Dictionary {
            get {
                return ResourceManager.GetString("Dictionary", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diferença na Entrada e Saída.
        /// </summary>
        public static string DiffEntryExit {
            get {
                return ResourceManager.GetString("DiffEntryExit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diferença na Entrada e Partida da Descarga.
        /// </summary>
        public static string DiffEntryStartDischarge {
            get {
                return ResourceManager.GetString("DiffEntryStartDischarge", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de diferença.
        /// </summary>
        public static string DifferenceType {
            get {
                return ResourceManager.GetString("DifferenceType", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Grados Diferentes.
        /// </summary>
        public static string DifferentGrades {
            get {
                return ResourceManager.GetString("DifferentGrades", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Pressão Diferencial.
        /// </summary>
        public static string DifferentialPressure {
            get {
                return ResourceManager.GetString("DifferentialPressure", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Reversões de Pressão Diferencial.
        /// </summary>
        public static string DifferentialPressureReversals {
            get {
                return ResourceManager.GetString("DifferentialPressureReversals", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Viagem de Pressão Diferencial.
        /// </summary>
        public static string DifferentialPressureTravel {
            get {
                return ResourceManager.GetString("DifferentialPressureTravel", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diferença de velho e novo.
        /// </summary>
        public static string DiffOldNew {
            get {
                return ResourceManager.GetString("DiffOldNew", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diferença de início e parada da descarga.
        /// </summary>
        public static string DiffStartStopDischarge {
            get {
                return ResourceManager.GetString("DiffStartStopDischarge", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diferença na Parada de Descarga e Saída.
        /// </summary>
        public static string DiffStopDischargeExit {
            get {
                return ResourceManager.GetString("DiffStopDischargeExit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Difusor.
        /// </summary>
        public static string Diffuser {
            get {
                return ResourceManager.GetString("Diffuser", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Reversões de Posição do Ponto de Ajuste Diferencial.
        /// </summary>
        public static string DifPositionSetpointReversals {
            get {
                return ResourceManager.GetString("DifPositionSetpointReversals", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Viagem de Posição de Ponto de Ajuste Diferencial.
        /// </summary>
        public static string DifPositionSetpointTravel {
            get {
                return ResourceManager.GetString("DifPositionSetpointTravel", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Digestor.
        /// </summary>
        public static string Digester {
            get {
                return ResourceManager.GetString("Digester", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Digit.
        /// </summary>
        public static string Digit {
            get {
                return ResourceManager.GetString("Digit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Ativo Digital.
        /// </summary>
        public static string DigitalAsset {
            get {
                return ResourceManager.GetString("DigitalAsset", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Risco Médio do Ativo Digital.
        /// </summary>
        public static string DigitalAssetAvgRisk {
            get {
                return ResourceManager.GetString("DigitalAssetAvgRisk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Risco Máximo do Ativo Digital.
        /// </summary>
        public static string DigitalAssetMaxRisk {
            get {
                return ResourceManager.GetString("DigitalAssetMaxRisk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Ativo Digital.
        /// </summary>
        public static string DigitalAssetRisk {
            get {
                return ResourceManager.GetString("DigitalAssetRisk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Ativos Digitais.
        /// </summary>
        public static string DigitalAssets {
            get {
                return ResourceManager.GetString("DigitalAssets", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Soma de Risco do Ativo Digital.
        /// </summary>
        public static string DigitalAssetSumRisk {
            get {
                return ResourceManager.GetString("DigitalAssetSumRisk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Risco Digital.
        /// </summary>
        public static string DigitalRisk {
            get {
                return ResourceManager.GetString("DigitalRisk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Risco Digital Médio.
        /// </summary>
        public static string DigitalRiskAvg {
            get {
                return ResourceManager.GetString("DigitalRiskAvg", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Risco Digital Máximo.
        /// </summary>
        public static string DigitalRiskMax {
            get {
                return ResourceManager.GetString("DigitalRiskMax", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Soma do Risco Digital.
        /// </summary>
        public static string DigitalRiskSum {
            get {
                return ResourceManager.GetString("DigitalRiskSum", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Gêmeo digital.
        /// </summary>
        public static string DigitalTwin {
            get {
                return ResourceManager.GetString("DigitalTwin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editor de Digital Twin.
        /// </summary>
        public static string DigitalTwinEditorHeader {
            get {
                return ResourceManager.GetString("DigitalTwinEditorHeader", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Visualização de Digital Twin.
        /// </summary>
        public static string DigitalTwinPreview {
            get {
                return ResourceManager.GetString("DigitalTwinPreview", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tag Digital Twin - Descrição do Campo.
        /// </summary>
        public static string DigitalTwinTagDescriptionFormatter {
            get {
                return ResourceManager.GetString("DigitalTwinTagDescriptionFormatter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tag Digital Twin - Nome do Campo.
        /// </summary>
        public static string DigitalTwinTagNameFormatter {
            get {
                return ResourceManager.GetString("DigitalTwinTagNameFormatter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimensão.
        /// </summary>
        public static string Dimension {
            get {
                return ResourceManager.GetString("Dimension", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 1.
        /// </summary>
        public static string Dimension1 {
            get {
                return ResourceManager.GetString("Dimension1", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 10.
        /// </summary>
        public static string Dimension10 {
            get {
                return ResourceManager.GetString("Dimension10", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 10 Name.
        /// </summary>
        public static string Dimension10Name {
            get {
                return ResourceManager.GetString("Dimension10Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 1 Name.
        /// </summary>
        public static string Dimension1Name {
            get {
                return ResourceManager.GetString("Dimension1Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 2.
        /// </summary>
        public static string Dimension2 {
            get {
                return ResourceManager.GetString("Dimension2", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 2 Name.
        /// </summary>
        public static string Dimension2Name {
            get {
                return ResourceManager.GetString("Dimension2Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 3.
        /// </summary>
        public static string Dimension3 {
            get {
                return ResourceManager.GetString("Dimension3", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 3 Name.
        /// </summary>
        public static string Dimension3Name {
            get {
                return ResourceManager.GetString("Dimension3Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 4.
        /// </summary>
        public static string Dimension4 {
            get {
                return ResourceManager.GetString("Dimension4", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 4 Name.
        /// </summary>
        public static string Dimension4Name {
            get {
                return ResourceManager.GetString("Dimension4Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 5.
        /// </summary>
        public static string Dimension5 {
            get {
                return ResourceManager.GetString("Dimension5", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 5 Name.
        /// </summary>
        public static string Dimension5Name {
            get {
                return ResourceManager.GetString("Dimension5Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 6.
        /// </summary>
        public static string Dimension6 {
            get {
                return ResourceManager.GetString("Dimension6", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 6 Name.
        /// </summary>
        public static string Dimension6Name {
            get {
                return ResourceManager.GetString("Dimension6Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 7.
        /// </summary>
        public static string Dimension7 {
            get {
                return ResourceManager.GetString("Dimension7", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 7 Name.
        /// </summary>
        public static string Dimension7Name {
            get {
                return ResourceManager.GetString("Dimension7Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 8.
        /// </summary>
        public static string Dimension8 {
            get {
                return ResourceManager.GetString("Dimension8", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 8 Name.
        /// </summary>
        public static string Dimension8Name {
            get {
                return ResourceManager.GetString("Dimension8Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 9.
        /// </summary>
        public static string Dimension9 {
            get {
                return ResourceManager.GetString("Dimension9", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimension 9 Name.
        /// </summary>
        public static string Dimension9Name {
            get {
                return ResourceManager.GetString("Dimension9Name", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimensão %NAME% já cadastrada.
        /// </summary>
        public static string DimensionAlready {
            get {
                return ResourceManager.GetString("DimensionAlready", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimensão esta sendo usada.
        /// </summary>
        public static string DimensionInUse {
            get {
                return ResourceManager.GetString("DimensionInUse", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dimensões.
        /// </summary>
        public static string Dimensions {
            get {
                return ResourceManager.GetString("Dimensions", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Direto.
        /// </summary>
        public static string Direct {
            get {
                return ResourceManager.GetString("Direct", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Acesso Direto.
        /// </summary>
        public static string DirectAccess {
            get {
                return ResourceManager.GetString("DirectAccess", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Comando Direto.
        /// </summary>
        public static string DirectCommand {
            get {
                return ResourceManager.GetString("DirectCommand", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Direção.
        /// </summary>
        public static string Direction {
            get {
                return ResourceManager.GetString("Direction", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Diretório.
        /// </summary>
        public static string Directory {
            get {
                return ResourceManager.GetString("Directory", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Relatório direto.
        /// </summary>
        public static string DirectReport {
            get {
                return ResourceManager.GetString("DirectReport", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Direct Report To.
        /// </summary>
        public static string DirectReportTo {
            get {
                return ResourceManager.GetString("DirectReportTo", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desabilitar.
        /// </summary>
        public static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desabilitado.
        /// </summary>
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Possui a tag %Tag% que não esta mais na lista de válidas, recomenda-se reinstaurar o epick caso essa tag aponte para uma CV inexistente:.
        /// </summary>
        public static string DisabledControlValveTag {
            get {
                return ResourceManager.GetString("DisabledControlValveTag", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tem certeza de que deseja desativar o usuário?.
        /// </summary>
        public static string DisableUser_Question {
            get {
                return ResourceManager.GetString("DisableUser_Question", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desativar usuário.
        /// </summary>
        public static string DisableUser_Question_Title {
            get {
                return ResourceManager.GetString("DisableUser_Question_Title", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Usuário desativado com sucesso..
        /// </summary>
        public static string DisableUser_Success {
            get {
                return ResourceManager.GetString("DisableUser_Success", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Reprovar Execução.
        /// </summary>
        public static string Disapprove_Execution {
            get {
                return ResourceManager.GetString("Disapprove_Execution", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Reprovar Remoção.
        /// </summary>
        public static string Disapprove_Removal {
            get {
                return ResourceManager.GetString("Disapprove_Removal", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Descartar alterações.
        /// </summary>
        public static string DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desconectar.
        /// </summary>
        public static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desconectado.
        /// </summary>
        public static string Disconnected {
            get {
                return ResourceManager.GetString("Disconnected", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Desconexão bloqueia a Edição / Configuração de Aplicações.
        /// </summary>
        public static string DisconnectionBlocksApplicationEdit {
            get {
                return ResourceManager.GetString("DisconnectionBlocksApplicationEdit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Discreto.
        /// </summary>
        public static string Discrete {
            get {
                return ResourceManager.GetString("Discrete", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Discriminação.
        /// </summary>
        public static string Discrimination {
            get {
                return ResourceManager.GetString("Discrimination", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Discussão.
        /// </summary>
        public static string Discussion {
            get {
                return ResourceManager.GetString("Discussion", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Disco.
        /// </summary>
        public static string Disk {
            get {
                return ResourceManager.GetString("Disk", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Uso do Disco.
        /// </summary>
        public static string DiskUsage {
            get {
                return ResourceManager.GetString("DiskUsage", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Exibir apenas favoritos.
        /// </summary>
        public static string DisplayFavoritesOnly {
            get {
                return ResourceManager.GetString("DisplayFavoritesOnly", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Máximo de exibição.
        /// </summary>
        public static string DisplayMaximum {
            get {
                return ResourceManager.GetString("DisplayMaximum", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Mínimo de Exibição.
        /// </summary>
        public static string DisplayMinimum {
            get {
                return ResourceManager.GetString("DisplayMinimum", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Nome de usuário.
        /// </summary>
        public static string DisplayName {
            get {
                return ResourceManager.GetString("DisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Exibir na Linha do Tempo.
        /// </summary>
        public static string DisplayOnTimeline {
            get {
                return ResourceManager.GetString("DisplayOnTimeline", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Exibir Studio.
        /// </summary>
        public static string DisplayStudio {
            get {
                return ResourceManager.GetString("DisplayStudio", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Distância.
        /// </summary>
        public static string Distance {
            get {
                return ResourceManager.GetString("Distance", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Distribuir.
        /// </summary>
        public static string Distribute {
            get {
                return ResourceManager.GetString("Distribute", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Distribuir Horizontalmente.
        /// </summary>
        public static string DistributeHorizontally {
            get {
                return ResourceManager.GetString("DistributeHorizontally", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Distribuir Verticalmente.
        /// </summary>
        public static string DistributeVertically {
            get {
                return ResourceManager.GetString("DistributeVertically", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Disturbio P.
        /// </summary>
        public static string DisturbP {
            get {
                return ResourceManager.GetString("DisturbP", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Disturbio T.
        /// </summary>
        public static string DisturbT {
            get {
                return ResourceManager.GetString("DisturbT", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Documento.
        /// </summary>
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Documentação.
        /// </summary>
        public static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Documentações.
        /// </summary>
        public static string Documentations {
            get {
                return ResourceManager.GetString("Documentations", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Documento esta sendo usado.
        /// </summary>
        public static string DocumentInUse {
            get {
                return ResourceManager.GetString("DocumentInUse", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Sistema de Gestão de Documentos.
        /// </summary>
        public static string DocumentManagementSystem {
            get {
                return ResourceManager.GetString("DocumentManagementSystem", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Documentos.
        /// </summary>
        public static string Documents {
            get {
                return ResourceManager.GetString("Documents", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de documento.
        /// </summary>
        public static string DocumentType {
            get {
                return ResourceManager.GetString("DocumentType", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Documento %NAME% já cadastrado.
        /// </summary>
        public static string DocumentTypeAlready {
            get {
                return ResourceManager.GetString("DocumentTypeAlready", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de documento esta sendo usado.
        /// </summary>
        public static string DocumentTypeInUse {
            get {
                return ResourceManager.GetString("DocumentTypeInUse", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Concluído.
        /// </summary>
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Não informar Timestamp.
        /// </summary>
        public static string DontInformTimestamp {
            get {
                return ResourceManager.GetString("DontInformTimestamp", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dose.
        /// </summary>
        public static string Dose {
            get {
                return ResourceManager.GetString("Dose", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Ação Dupla.
        /// </summary>
        public static string DoubleAction {
            get {
                return ResourceManager.GetString("DoubleAction", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Duplo Tubo.
        /// </summary>
        public static string DoublePipe {
            get {
                return ResourceManager.GetString("DoublePipe", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Importar.
        /// </summary>
        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Abrir arquivo.
        /// </summary>
        public static string DownloadFile {
            get {
                return ResourceManager.GetString("DownloadFile", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Baixar Template de Importação.
        /// </summary>
        public static string DownloadImportTemplate {
            get {
                return ResourceManager.GetString("DownloadImportTemplate", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Baixando....
        /// </summary>
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Baixando anexo, aguarde....
        /// </summary>
        public static string DownloadingAttachmentPleaseWait {
            get {
                return ResourceManager.GetString("DownloadingAttachmentPleaseWait", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tubo baixo.
        /// </summary>
        public static string DownPipe {
            get {
                return ResourceManager.GetString("DownPipe", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Deseja continuar?.
        /// </summary>
        public static string DoYouWantToContinue {
            get {
                return ResourceManager.GetString("DoYouWantToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Rascunho.
        /// </summary>
        public static string Draft {
            get {
                return ResourceManager.GetString("Draft", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Arrastando.
        /// </summary>
        public static string Dragging {
            get {
                return ResourceManager.GetString("Dragging", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Arraste a tag do Skill para a Tag de destino.
        /// </summary>
        public static string DragTag {
            get {
                return ResourceManager.GetString("DragTag", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dracma.
        /// </summary>
        public static string Dram {
            get {
                return ResourceManager.GetString("Dram", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Alerta de unidade.
        /// </summary>
        public static string DriveAlert {
            get {
                return ResourceManager.GetString("DriveAlert", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Eventos de Unidade.
        /// </summary>
        public static string DriveEvents {
            get {
                return ResourceManager.GetString("DriveEvents", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Falha de unidade.
        /// </summary>
        public static string DriveFault {
            get {
                return ResourceManager.GetString("DriveFault", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Drive para Backup.
        /// </summary>
        public static string DriveForBackup {
            get {
                return ResourceManager.GetString("DriveForBackup", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Drive para Banco de Dados.
        /// </summary>
        public static string DriveForDatabase {
            get {
                return ResourceManager.GetString("DriveForDatabase", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Drive para Arquivo de Log.
        /// </summary>
        public static string DriveForLog {
            get {
                return ResourceManager.GetString("DriveForLog", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Drive para a pasta Temp.
        /// </summary>
        public static string DriveForTemp {
            get {
                return ResourceManager.GetString("DriveForTemp", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Temperatura da unidade está muito alta.
        /// </summary>
        public static string DriveHighTempEvent {
            get {
                return ResourceManager.GetString("DriveHighTempEvent", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Motorista.
        /// </summary>
        public static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Drivers.
        /// </summary>
        public static string Drivers {
            get {
                return ResourceManager.GetString("Drivers", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Temperatura da Unidade.
        /// </summary>
        public static string DriveTemperature {
            get {
                return ResourceManager.GetString("DriveTemperature", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Limite de Alta Alta Temperatura da Unidade.
        /// </summary>
        public static string DriveTemperatureHighHighLimit {
            get {
                return ResourceManager.GetString("DriveTemperatureHighHighLimit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Limite de Alta da Temperatura da Unidade.
        /// </summary>
        public static string DriveTemperatureHighLimit {
            get {
                return ResourceManager.GetString("DriveTemperatureHighLimit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de Unidade.
        /// </summary>
        public static string DriveType {
            get {
                return ResourceManager.GetString("DriveType", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Barril seco - U.S. Customary.
        /// </summary>
        public static string DryBarrel_US {
            get {
                return ResourceManager.GetString("DryBarrel_US", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Galão seco - U.S. Customary.
        /// </summary>
        public static string DryGallon_US {
            get {
                return ResourceManager.GetString("DryGallon_US", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Secura das moradias..
        /// </summary>
        public static string DrynessIn {
            get {
                return ResourceManager.GetString("DrynessIn", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Secura das Omrs.
        /// </summary>
        public static string DrynessOut {
            get {
                return ResourceManager.GetString("DrynessOut", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Pint seco - U.S. Customary.
        /// </summary>
        public static string DryPint_US {
            get {
                return ResourceManager.GetString("DryPint_US", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Quarto seco - U.S. Customary.
        /// </summary>
        public static string DryQuart_US {
            get {
                return ResourceManager.GetString("DryQuart_US", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Assembleia - Surf.
        /// </summary>
        public static string DT {
            get {
                return ResourceManager.GetString("DT", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tabela principal.
        /// </summary>
        public static string DU {
            get {
                return ResourceManager.GetString("DU", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Carga específica do volume na temperatura de referência.
        /// </summary>
        public static string DU_Unit {
            get {
                return ResourceManager.GetString("DU_Unit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a PID dupla.
        /// </summary>
        public static string DualPID {
            get {
                return ResourceManager.GetString("DualPID", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Data de Validade.
        /// </summary>
        public static string DueDate {
            get {
                return ResourceManager.GetString("DueDate", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dunam.
        /// </summary>
        public static string Dunam {
            get {
                return ResourceManager.GetString("Dunam", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Nome de colunas duplicado.
        /// </summary>
        public static string DuplicatedColumns {
            get {
                return ResourceManager.GetString("DuplicatedColumns", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Já existe uma consultoria feita para cada uma das datas informadas..
        /// </summary>
        public static string DuplicatedTimestamps {
            get {
                return ResourceManager.GetString("DuplicatedTimestamps", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Valor "%s" já cadastrado na Planilha Base.
        /// </summary>
        public static string DuplicatedValue {
            get {
                return ResourceManager.GetString("DuplicatedValue", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Linha planilha: {0}. Coluna: "{1}".Valor: "{2}" repetido.
        /// </summary>
        public static string DuplicatedValueField1Field2ErrorFormat {
            get {
                return ResourceManager.GetString("DuplicatedValueField1Field2ErrorFormat", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Linha planilha: {0}. {1}: {2} , {3}: {4} já foi informado em outra linha..
        /// </summary>
        public static string DuplicatedValueField1Field2Field3ErrorFormat {
            get {
                return ResourceManager.GetString("DuplicatedValueField1Field2Field3ErrorFormat", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Duração.
        /// </summary>
        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Duração (Horas).
        /// </summary>
        public static string DurationHours {
            get {
                return ResourceManager.GetString("DurationHours", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Duração do trabalho.
        /// </summary>
        public static string DurationShutdown {
            get {
                return ResourceManager.GetString("DurationShutdown", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dever.
        /// </summary>
        public static string Duty {
            get {
                return ResourceManager.GetString("Duty", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tempo de estadia.
        /// </summary>
        public static string DwellTime {
            get {
                return ResourceManager.GetString("DwellTime", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a HTML dinâmico.
        /// </summary>
        public static string DynamicHtml {
            get {
                return ResourceManager.GetString("DynamicHtml", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina.
        /// </summary>
        public static string Dyne {
            get {
                return ResourceManager.GetString("Dyne", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dyne-centímetro.
        /// </summary>
        public static string DyneCentimeter {
            get {
                return ResourceManager.GetString("DyneCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por grama.
        /// </summary>
        public static string DyneCentimeterPerGram {
            get {
                return ResourceManager.GetString("DyneCentimeterPerGram", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por grama de Celsius Degree.
        /// </summary>
        public static string DyneCentimeterPerGramDegreeCelsius {
            get {
                return ResourceManager.GetString("DyneCentimeterPerGramDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por grama de Kelvin.
        /// </summary>
        public static string DyneCentimeterPerGramKelvin {
            get {
                return ResourceManager.GetString("DyneCentimeterPerGramKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por hora.
        /// </summary>
        public static string DyneCentimeterPerHour {
            get {
                return ResourceManager.GetString("DyneCentimeterPerHour", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por quilograma.
        /// </summary>
        public static string DyneCentimeterPerKilogram {
            get {
                return ResourceManager.GetString("DyneCentimeterPerKilogram", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por quilograma de Grau Celsius.
        /// </summary>
        public static string DyneCentimeterPerKilogramDegreeCelsius {
            get {
                return ResourceManager.GetString("DyneCentimeterPerKilogramDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por quilograma de Kelvin.
        /// </summary>
        public static string DyneCentimeterPerKilogramKelvin {
            get {
                return ResourceManager.GetString("DyneCentimeterPerKilogramKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por litro.
        /// </summary>
        public static string DyneCentimeterPerLiter {
            get {
                return ResourceManager.GetString("DyneCentimeterPerLiter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por minuto.
        /// </summary>
        public static string DyneCentimeterPerMinute {
            get {
                return ResourceManager.GetString("DyneCentimeterPerMinute", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por segundo.
        /// </summary>
        public static string DyneCentimeterPerSecond {
            get {
                return ResourceManager.GetString("DyneCentimeterPerSecond", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro por tonelada.
        /// </summary>
        public static string DyneCentimeterPerTon {
            get {
                return ResourceManager.GetString("DyneCentimeterPerTon", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-centímetro segundo ao quadrado.
        /// </summary>
        public static string DyneCentimeterSquareSecond {
            get {
                return ResourceManager.GetString("DyneCentimeterSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-hora por centímetro quadrado.
        /// </summary>
        public static string DyneHourPerSquareCentimeter {
            get {
                return ResourceManager.GetString("DyneHourPerSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-hora por metro quadrado.
        /// </summary>
        public static string DyneHourPerSquareMeter {
            get {
                return ResourceManager.GetString("DyneHourPerSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-metro.
        /// </summary>
        public static string DyneMeter {
            get {
                return ResourceManager.GetString("DyneMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-metro segundo ao quadrado.
        /// </summary>
        public static string DyneMeterSquareSecond {
            get {
                return ResourceManager.GetString("DyneMeterSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-milímetro.
        /// </summary>
        public static string DyneMillimeter {
            get {
                return ResourceManager.GetString("DyneMillimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-milímetro segundo ao quadrado.
        /// </summary>
        public static string DyneMillimeterSquareSecond {
            get {
                return ResourceManager.GetString("DyneMillimeterSquareSecond", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-minuto por centímetro quadrado.
        /// </summary>
        public static string DyneMinutePerSquareCentimeter {
            get {
                return ResourceManager.GetString("DyneMinutePerSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-minuto por metro quadrado.
        /// </summary>
        public static string DyneMinutePerSquareMeter {
            get {
                return ResourceManager.GetString("DyneMinutePerSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por centímetro.
        /// </summary>
        public static string DynePerCentimeter {
            get {
                return ResourceManager.GetString("DynePerCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-centímetro.
        /// </summary>
        public static string DynePerHourCentimeter {
            get {
                return ResourceManager.GetString("DynePerHourCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-grau Celsius.
        /// </summary>
        public static string DynePerHourDegreeCelsius {
            get {
                return ResourceManager.GetString("DynePerHourDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-Kelvin.
        /// </summary>
        public static string DynePerHourKelvin {
            get {
                return ResourceManager.GetString("DynePerHourKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-metro.
        /// </summary>
        public static string DynePerHourMeter {
            get {
                return ResourceManager.GetString("DynePerHourMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-metro de Grau Celsius.
        /// </summary>
        public static string DynePerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("DynePerHourMeterDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por hora-metro de Kelvin.
        /// </summary>
        public static string DynePerHourMeterKelvin {
            get {
                return ResourceManager.GetString("DynePerHourMeterKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por metro.
        /// </summary>
        public static string DynePerMeter {
            get {
                return ResourceManager.GetString("DynePerMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por milímetro.
        /// </summary>
        public static string DynePerMillimeter {
            get {
                return ResourceManager.GetString("DynePerMillimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por minuto-centímetro.
        /// </summary>
        public static string DynePerMinuteCentimeter {
            get {
                return ResourceManager.GetString("DynePerMinuteCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por minuto-metro.
        /// </summary>
        public static string DynePerMinuteMeter {
            get {
                return ResourceManager.GetString("DynePerMinuteMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por segundo-centímetro.
        /// </summary>
        public static string DynePerSecondCentimeter {
            get {
                return ResourceManager.GetString("DynePerSecondCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dine por segundo-grau Celsius.
        /// </summary>
        public static string DynePerSecondDegreeCelsius {
            get {
                return ResourceManager.GetString("DynePerSecondDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por segundo-Kelvin.
        /// </summary>
        public static string DynePerSecondKelvin {
            get {
                return ResourceManager.GetString("DynePerSecondKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dyne por segundo-metro.
        /// </summary>
        public static string DynePerSecondMeter {
            get {
                return ResourceManager.GetString("DynePerSecondMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por segundo-metro de Grau Celsius.
        /// </summary>
        public static string DynePerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("DynePerSecondMeterDegreeCelsius", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por segundo-metro de Kelvin.
        /// </summary>
        public static string DynePerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("DynePerSecondMeterKelvin", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por centímetro quadrado.
        /// </summary>
        public static string DynePerSquareCentimeter {
            get {
                return ResourceManager.GetString("DynePerSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por metro quadrado.
        /// </summary>
        public static string DynePerSquareMeter {
            get {
                return ResourceManager.GetString("DynePerSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina por milímetro quadrado.
        /// </summary>
        public static string DynePerSquareMillimeter {
            get {
                return ResourceManager.GetString("DynePerSquareMillimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-segundo por centímetro quadrado.
        /// </summary>
        public static string DyneSecondPerSquareCentimeter {
            get {
                return ResourceManager.GetString("DyneSecondPerSquareCentimeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Dina-segundo por metro quadrado.
        /// </summary>
        public static string DyneSecondPerSquareMeter {
            get {
                return ResourceManager.GetString("DyneSecondPerSquareMeter", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Tabela externa.
        /// </summary>
        public static string E_Unit {
            get {
                return ResourceManager.GetString("E_Unit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Fácil de medir.
        /// </summary>
        public static string EasyToMeasure {
            get {
                return ResourceManager.GetString("EasyToMeasure", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Econômico.
        /// </summary>
        public static string Economical {
            get {
                return ResourceManager.GetString("Economical", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Análise Econômica.
        /// </summary>
        public static string EconomicAnalysis {
            get {
                return ResourceManager.GetString("EconomicAnalysis", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Avaliação Econômica.
        /// </summary>
        public static string EconomicEvaluation {
            get {
                return ResourceManager.GetString("EconomicEvaluation", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Potencial Econômico por Ano.
        /// </summary>
        public static string EconomicPotentialPerYear {
            get {
                return ResourceManager.GetString("EconomicPotentialPerYear", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Edge Device.
        /// </summary>
        public static string EdgeDevice {
            get {
                return ResourceManager.GetString("EdgeDevice", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Pauta.
        /// </summary>
        public static string EditAgenda {
            get {
                return ResourceManager.GetString("EditAgenda", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Todas.
        /// </summary>
        public static string EditAll {
            get {
                return ResourceManager.GetString("EditAll", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Área.
        /// </summary>
        public static string EditArea {
            get {
                return ResourceManager.GetString("EditArea", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Premissa.
        /// </summary>
        public static string EditAssumption {
            get {
                return ResourceManager.GetString("EditAssumption", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Etiqueta.
        /// </summary>
        public static string EditATag {
            get {
                return ResourceManager.GetString("EditATag", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Disponibilidade.
        /// </summary>
        public static string EditAvailability {
            get {
                return ResourceManager.GetString("EditAvailability", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Benefício.
        /// </summary>
        public static string EditBenefit {
            get {
                return ResourceManager.GetString("EditBenefit", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Grupo de Benefícios.
        /// </summary>
        public static string EditBenefitGroup {
            get {
                return ResourceManager.GetString("EditBenefitGroup", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Painel.
        /// </summary>
        public static string EditBoard {
            get {
                return ResourceManager.GetString("EditBoard", resourceCulture);
            }
        }

        /// <summary>
        ///  Pesquisa uma cadeia de caracteres localizada semelhante a Editar Desvio.
        /// </summary>
        public static string EditBypass {
            get {
                return ResourceManager.GetString("EditBypass", resourceCulture);
            }
        }
    }
}
