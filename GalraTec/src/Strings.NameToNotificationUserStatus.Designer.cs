namespace GalraTec {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class Strings {
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nome.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um cliente cadastrado com este nome..
        /// </summary>
        public static string NameAlreadyInUseErrorMsg {
            get {
                return ResourceManager.GetString("NameAlreadyInUseErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nome Inválido.
        /// </summary>
        public static string NameIsInvalid {
            get {
                return ResourceManager.GetString("NameIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a 'DBSettingsAccess' é uma palavra reservada e não pode ser utilizada..
        /// </summary>
        public static string NameReservedException {
            get {
                return ResourceManager.GetString("NameReservedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Namespace.
        /// </summary>
        public static string Namespace {
            get {
                return ResourceManager.GetString("Namespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nano.
        /// </summary>
        public static string Nano {
            get {
                return ResourceManager.GetString("Nano", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nanômetro por Segundo ao Quadrado.
        /// </summary>
        public static string NanometerPerSquareSecond {
            get {
                return ResourceManager.GetString("NanometerPerSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nanopascal.
        /// </summary>
        public static string Nanopascal {
            get {
                return ResourceManager.GetString("Nanopascal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a NaOH.
        /// </summary>
        public static string NaOH {
            get {
                return ResourceManager.GetString("NaOH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a NaOH Dosage to Oxygen Delignification Step.
        /// </summary>
        public static string NaOHDoseToOxygenDelignification {
            get {
                return ResourceManager.GetString("NaOHDoseToOxygenDelignification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} anexos.
        /// </summary>
        public static string NAttachments {
            get {
                return ResourceManager.GetString("NAttachments", resourceCulture);
            }
        }
        
        public static string Navigation {
            get {
                return ResourceManager.GetString("Navigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Full Step.
        /// </summary>
        public static string Navigation_FullStep {
            get {
                return ResourceManager.GetString("Navigation_FullStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Half Step.
        /// </summary>
        public static string Navigation_HalfStep {
            get {
                return ResourceManager.GetString("Navigation_HalfStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} comentários.
        /// </summary>
        public static string NComments {
            get {
                return ResourceManager.GetString("NComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} componentes.
        /// </summary>
        public static string NComponents {
            get {
                return ResourceManager.GetString("NComponents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} dias.
        /// </summary>
        public static string NDays {
            get {
                return ResourceManager.GetString("NDays", resourceCulture);
            }
        }
        
        public static string Need {
            get {
                return ResourceManager.GetString("Need", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Voçê precisa ser um administrador, para realizar essa operação..
        /// </summary>
        public static string NeedAdminPermission {
            get {
                return ResourceManager.GetString("NeedAdminPermission", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Precisa de atenção.
        /// </summary>
        public static string NeedAttention {
            get {
                return ResourceManager.GetString("NeedAttention", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Voçê precisa ser o dono da tarefa, para realizar essa operação..
        /// </summary>
        public static string NeedOwnerPermission {
            get {
                return ResourceManager.GetString("NeedOwnerPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Voçê precisa ser o dono ou executor da tarefa, para realizar essa operação..
        /// </summary>
        public static string NeedProcessorPermission {
            get {
                return ResourceManager.GetString("NeedProcessorPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} estimadores.
        /// </summary>
        public static string NEstimators {
            get {
                return ResourceManager.GetString("NEstimators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a .NET Framework 4.8 ou superior.
        /// </summary>
        public static string NETFramework48OrLater {
            get {
                return ResourceManager.GetString("NETFramework48OrLater", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo de Operação Líquido.
        /// </summary>
        public static string NetOperatingTime {
            get {
                return ResourceManager.GetString("NetOperatingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Economias Líquidas.
        /// </summary>
        public static string NetSavings {
            get {
                return ResourceManager.GetString("NetSavings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Controlador.
        /// </summary>
        public static string NetworkDevice {
            get {
                return ResourceManager.GetString("NetworkDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sincronização de Tempo da Rede.
        /// </summary>
        public static string NetworkTimeSync {
            get {
                return ResourceManager.GetString("NetworkTimeSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Verificação de Rede.
        /// </summary>
        public static string NetworkVerificationRequest {
            get {
                return ResourceManager.GetString("NetworkVerificationRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Red Neural.
        /// </summary>
        public static string NeuralNetwork {
            get {
                return ResourceManager.GetString("NeuralNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Detalhes da Red Neural.
        /// </summary>
        public static string NeuralNetworkDetails {
            get {
                return ResourceManager.GetString("NeuralNetworkDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nunca.
        /// </summary>
        public static string NeverProcessed {
            get {
                return ResourceManager.GetString("NeverProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo(a).
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }

        public static string NewApplicationNotRunningInController {
            get {
                return ResourceManager.GetString("NewApplicationNotRunningInController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Kanban....
        /// </summary>
        public static string NewBoard {
            get {
                return ResourceManager.GetString("NewBoard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Checklist.
        /// </summary>
        public static string NewChecklist {
            get {
                return ResourceManager.GetString("NewChecklist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo Comentário.
        /// </summary>
        public static string NewComment {
            get {
                return ResourceManager.GetString("NewComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Pasta.
        /// </summary>
        public static string NewFolder {
            get {
                return ResourceManager.GetString("NewFolder", resourceCulture);
            }
        }
        
        public static string NewInstance {
            get {
                return ResourceManager.GetString("NewInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Base.
        /// </summary>
        public static string NewKnowledge {
            get {
                return ResourceManager.GetString("NewKnowledge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Etiqueta.
        /// </summary>
        public static string NewLabel {
            get {
                return ResourceManager.GetString("NewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Lista.
        /// </summary>
        public static string NewList {
            get {
                return ResourceManager.GetString("NewList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo Modelo.
        /// </summary>
        public static string NewModel {
            get {
                return ResourceManager.GetString("NewModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Ordem.
        /// </summary>
        public static string NewOrder {
            get {
                return ResourceManager.GetString("NewOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Página.
        /// </summary>
        public static string NewPage {
            get {
                return ResourceManager.GetString("NewPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova senha.
        /// </summary>
        public static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Perspectiva.
        /// </summary>
        public static string NewPerspective {
            get {
                return ResourceManager.GetString("NewPerspective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cargo Novo.
        /// </summary>
        public static string NewPositionHeld {
            get {
                return ResourceManager.GetString("NewPositionHeld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo Post.
        /// </summary>
        public static string NewPost {
            get {
                return ResourceManager.GetString("NewPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo Processo.
        /// </summary>
        public static string NewProcess {
            get {
                return ResourceManager.GetString("NewProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo Pedido.
        /// </summary>
        public static string NewRequest {
            get {
                return ResourceManager.GetString("NewRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Perspectiva Raiz.
        /// </summary>
        public static string NewRootPerspective {
            get {
                return ResourceManager.GetString("NewRootPerspective", resourceCulture);
            }
        }
        
        public static string News {
            get {
                return ResourceManager.GetString("News", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Notícias.
        /// </summary>
        public static string NewsFeed {
            get {
                return ResourceManager.GetString("NewsFeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton.
        /// </summary>
        public static string Newton {
            get {
                return ResourceManager.GetString("Newton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Centímetro.
        /// </summary>
        public static string NewtonCentimeter {
            get {
                return ResourceManager.GetString("NewtonCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Centímetro por Segundo ao Quadrado.
        /// </summary>
        public static string NewtonCentimeterSquareSecond {
            get {
                return ResourceManager.GetString("NewtonCentimeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Hora ao Quadrado por Centímetro ao Quadrado.
        /// </summary>
        public static string NewtonHourPerSquareCentimeter {
            get {
                return ResourceManager.GetString("NewtonHourPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Hora ao Quadrado por Metro ao Quadrado.
        /// </summary>
        public static string NewtonHourPerSquareMeter {
            get {
                return ResourceManager.GetString("NewtonHourPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Metro.
        /// </summary>
        public static string NewtonMeter {
            get {
                return ResourceManager.GetString("NewtonMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Metro por Segundo.
        /// </summary>
        public static string NewtonMeterPerSecond {
            get {
                return ResourceManager.GetString("NewtonMeterPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Metro por Segundo no Quadrado.
        /// </summary>
        public static string NewtonMeterSquareSecond {
            get {
                return ResourceManager.GetString("NewtonMeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Milímetro.
        /// </summary>
        public static string NewtonMillimeter {
            get {
                return ResourceManager.GetString("NewtonMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton Milímetro por Segundo no Quadrado.
        /// </summary>
        public static string NewtonMillimeterSquareSecond {
            get {
                return ResourceManager.GetString("NewtonMillimeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Minuto ao Quadrado por Centímetro ao Quadrado.
        /// </summary>
        public static string NewtonMinutePerSquareCentimeter {
            get {
                return ResourceManager.GetString("NewtonMinutePerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Minuto ao Quadrado por Metro ao Quadrado.
        /// </summary>
        public static string NewtonMinutePerSquareMeter {
            get {
                return ResourceManager.GetString("NewtonMinutePerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Centímetro.
        /// </summary>
        public static string NewtonPerCentimeter {
            get {
                return ResourceManager.GetString("NewtonPerCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Metro.
        /// </summary>
        public static string NewtonPerMeter {
            get {
                return ResourceManager.GetString("NewtonPerMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Milímetro.
        /// </summary>
        public static string NewtonPerMillimeter {
            get {
                return ResourceManager.GetString("NewtonPerMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Centímetro ao Quadrado.
        /// </summary>
        public static string NewtonPerSquareCentimeter {
            get {
                return ResourceManager.GetString("NewtonPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Metro ao Quadrado.
        /// </summary>
        public static string NewtonPerSquareMeter {
            get {
                return ResourceManager.GetString("NewtonPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Milímetro ao Quadrado.
        /// </summary>
        public static string NewtonPerSquareMillimeter {
            get {
                return ResourceManager.GetString("NewtonPerSquareMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Segundo ao Quadrado por Centímetro ao Quadrado.
        /// </summary>
        public static string NewtonSecondPerSquareCentimeter {
            get {
                return ResourceManager.GetString("NewtonSecondPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Newton por Segundo ao Quadrado por Metro ao Quadrado.
        /// </summary>
        public static string NewtonSecondPerSquareMeter {
            get {
                return ResourceManager.GetString("NewtonSecondPerSquareMeter", resourceCulture);
            }
        }

        public static string NewValue {
            get {
                return ResourceManager.GetString("NewValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nova Janela.
        /// </summary>
        public static string NewWindow {
            get {
                return ResourceManager.GetString("NewWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próximo.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próxima Alteração.
        /// </summary>
        public static string NextChange {
            get {
                return ResourceManager.GetString("NextChange", resourceCulture);
            }
        }

        public static string NextNumber {
            get {
                return ResourceManager.GetString("NextNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próxima Página.
        /// </summary>
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }

        public static string NextProcessing {
            get {
                return ResourceManager.GetString("NextProcessing", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próxima Execução em....
        /// </summary>
        public static string NextRunIn {
            get {
                return ResourceManager.GetString("NextRunIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próxima Execução em ....
        /// </summary>
        public static string NextRunIn_ {
            get {
                return ResourceManager.GetString("NextRunIn_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Próximo Setpoint.
        /// </summary>
        public static string NextSetPoint {
            get {
                return ResourceManager.GetString("NextSetPoint", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} horas.
        /// </summary>
        public static string NHours {
            get {
                return ResourceManager.GetString("NHours", resourceCulture);
            }
        }

        public static string NipMumberMappingDuplicate {
            get {
                return ResourceManager.GetString("NipMumberMappingDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a NIP.
        /// </summary>
        public static string NipNumber {
            get {
                return ResourceManager.GetString("NipNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Largura do NIP.
        /// </summary>
        public static string NipWidth {
            get {
                return ResourceManager.GetString("NipWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} tarefas.
        /// </summary>
        public static string NJobs {
            get {
                return ResourceManager.GetString("NJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campo deve possuir no máximo {0} caracteres..
        /// </summary>
        public static string NMaxAllowedCharacteresForNFieldFormat {
            get {
                return ResourceManager.GetString("NMaxAllowedCharacteresForNFieldFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} min restantes.
        /// </summary>
        public static string NMinRemaining {
            get {
                return ResourceManager.GetString("NMinRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} minutos.
        /// </summary>
        public static string NMinutes {
            get {
                return ResourceManager.GetString("NMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} meses.
        /// </summary>
        public static string NMonths {
            get {
                return ResourceManager.GetString("NMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAlarms {
            get {
                return ResourceManager.GetString("NoAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há disponibilidades..
        /// </summary>
        public static string NoAvailabilities {
            get {
                return ResourceManager.GetString("NoAvailabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem tarefas críticas.
        /// </summary>
        public static string NoCriticalTask {
            get {
                return ResourceManager.GetString("NoCriticalTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum dado coletado.
        /// </summary>
        public static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Banco de Dados.
        /// </summary>
        public static string NoDatabase {
            get {
                return ResourceManager.GetString("NoDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há dados para exibição....
        /// </summary>
        public static string NoDataCheck_ {
            get {
                return ResourceManager.GetString("NoDataCheck_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum dado selecionado.
        /// </summary>
        public static string NoDataSelected {
            get {
                return ResourceManager.GetString("NoDataSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum resultado para exibir.
        /// </summary>
        public static string NoDataToDisplay {
            get {
                return ResourceManager.GetString("NoDataToDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há dados para salvar.
        /// </summary>
        public static string NoDataToSave {
            get {
                return ResourceManager.GetString("NoDataToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum dado será gerado com base nesse filtro..
        /// </summary>
        public static string NoDataWillBeGenerated {
            get {
                return ResourceManager.GetString("NoDataWillBeGenerated", resourceCulture);
            }
        }

        public static string Node_Repository {
            get {
                return ResourceManager.GetString("Node Repository", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite.
        /// </summary>
        public static string NodeLimit {
            get {
                return ResourceManager.GetString("NodeLimit", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Regra.
        /// </summary>
        public static string NodeRule {
            get {
                return ResourceManager.GetString("NodeRule", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Grau.
        /// </summary>
        public static string NoGrade {
            get {
                return ResourceManager.GetString("NoGrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum grupo encontrado com o ID {0}.
        /// </summary>
        public static string NoGroupFoundFormat {
            get {
                return ResourceManager.GetString("NoGroupFoundFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum Grupo.
        /// </summary>
        public static string NoGroups {
            get {
                return ResourceManager.GetString("NoGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem conexão com o servidor e/ou nenhum controlador foi assinado.
        /// </summary>
        public static string NoHubConnectionOrNoControllerSubscribed {
            get {
                return ResourceManager.GetString("NoHubConnectionOrNoControllerSubscribed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ruído.
        /// </summary>
        public static string Noise {
            get {
                return ResourceManager.GetString("Noise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há items disponíveis para aplicar mudanças..
        /// </summary>
        public static string NoItemsAvailableToApplyChanges {
            get {
                return ResourceManager.GetString("NoItemsAvailableToApplyChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há KPIs no período utilizado..
        /// </summary>
        public static string NoKpiFoundForPeriod {
            get {
                return ResourceManager.GetString("NoKpiFoundForPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Corrente Nominal.
        /// </summary>
        public static string NominalCurrent {
            get {
                return ResourceManager.GetString("NominalCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Velocidade Nominal.
        /// </summary>
        public static string NominalSpeed {
            get {
                return ResourceManager.GetString("NominalSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem notificações.
        /// </summary>
        public static string NoNotifications {
            get {
                return ResourceManager.GetString("NoNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Kraft não Madeira.
        /// </summary>
        public static string NonWoodKraft {
            get {
                return ResourceManager.GetString("NonWoodKraft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Participações.
        /// </summary>
        public static string NoParticipation {
            get {
                return ResourceManager.GetString("NoParticipation", resourceCulture);
            }
        }
        
        public static string NoRecordsFound {
            get {
                return ResourceManager.GetString("NoRecordsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Restrição.
        /// </summary>
        public static string NoRestriction {
            get {
                return ResourceManager.GetString("NoRestriction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum resultado.
        /// </summary>
        public static string NoResults {
            get {
                return ResourceManager.GetString("NoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Retenção.
        /// </summary>
        public static string NoRetention {
            get {
                return ResourceManager.GetString("NoRetention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Risco.
        /// </summary>
        public static string NoRisk {
            get {
                return ResourceManager.GetString("NoRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Normal.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Acima da Corrente Nominal.
        /// </summary>
        public static string NormalAboveNominalCount {
            get {
                return ResourceManager.GetString("NormalAboveNominalCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Acima do Fator de Serviço.
        /// </summary>
        public static string NormalAboveServiceFactorCount {
            get {
                return ResourceManager.GetString("NormalAboveServiceFactorCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Desempenho Agregado.
        /// </summary>
        public static string NormalAggregatedPerformance {
            get {
                return ResourceManager.GetString("NormalAggregatedPerformance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Mudanças Locais Automáticas de Setpoint.
        /// </summary>
        public static string NormalAutoLocalSetpointChanges {
            get {
                return ResourceManager.GetString("NormalAutoLocalSetpointChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo em Automático.
        /// </summary>
        public static string NormalAutomaticModeTime {
            get {
                return ResourceManager.GetString("NormalAutomaticModeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Erro Médio.
        /// </summary>
        public static string NormalAverageError {
            get {
                return ResourceManager.GetString("NormalAverageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Erro Relativo Médio.
        /// </summary>
        public static string NormalAverageRelativeError {
            get {
                return ResourceManager.GetString("NormalAverageRelativeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carga Média em Funcionamento.
        /// </summary>
        public static string NormalAverageRunningLoad {
            get {
                return ResourceManager.GetString("NormalAverageRunningLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Erro Relativo Médio da Faixa.
        /// </summary>
        public static string NormalAverageSpanRelativeError {
            get {
                return ResourceManager.GetString("NormalAverageSpanRelativeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Ativo de Controle.
        /// </summary>
        public static string NormalControlUpTime {
            get {
                return ResourceManager.GetString("NormalControlUpTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Porcentagem de Custo do KPI.
        /// </summary>
        public static string NormalCostKPIPercentage {
            get {
                return ResourceManager.GetString("NormalCostKPIPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Reversões de Pressão Diferencial.
        /// </summary>
        public static string NormalDifferentialPressureReversals {
            get {
                return ResourceManager.GetString("NormalDifferentialPressureReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Desgaste da Pressão Diferencial.
        /// </summary>
        public static string NormalDifferentialPressureTravel {
            get {
                return ResourceManager.GetString("NormalDifferentialPressureTravel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Duração.
        /// </summary>
        public static string NormalDuration {
            get {
                return ResourceManager.GetString("NormalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Global.
        /// </summary>
        public static string NormalGlobal {
            get {
                return ResourceManager.GetString("NormalGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Alta Variabilidade.
        /// </summary>
        public static string NormalHighVariability {
            get {
                return ResourceManager.GetString("NormalHighVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IAE (Integral do Valor Absoluto do Erro).
        /// </summary>
        public static string NormalIAE {
            get {
                return ResourceManager.GetString("NormalIAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Modo Ideal.
        /// </summary>
        public static string NormalIdealMode {
            get {
                return ResourceManager.GetString("NormalIdealMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retorna uma cadeia de caracteres localizada semelhante a “Normalização”.
        /// </summary>
        public static string Normalization {
            get {
                return ResourceManager.GetString("Normalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Normalizado.
        /// </summary>
        public static string Normalized {
            get {
                return ResourceManager.GetString("Normalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Normalizado (com Duplo Espaco).
        /// </summary>
        public static string NormalizedWithDoubleSpace {
            get {
                return ResourceManager.GetString("NormalizedWithDoubleSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Normalizado (com Espaco).
        /// </summary>
        public static string NormalizedWithSingleSpace {
            get {
                return ResourceManager.GetString("NormalizedWithSingleSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KPI Normal.
        /// </summary>
        public static string NormalKpi {
            get {
                return ResourceManager.GetString("NormalKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ind.
        /// </summary>
        public static string NormalKPIGrid1 {
            get {
                return ResourceManager.GetString("NormalKPIGrid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KPI.
        /// </summary>
        public static string NormalKPIGrid2 {
            get {
                return ResourceManager.GetString("NormalKPIGrid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ciclo de Vida.
        /// </summary>
        public static string NormalLifeCycle {
            get {
                return ResourceManager.GetString("NormalLifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite.
        /// </summary>
        public static string NormalLimit {
            get {
                return ResourceManager.GetString("NormalLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limites.
        /// </summary>
        public static string NormalLimits {
            get {
                return ResourceManager.GetString("NormalLimits", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fator de Carga.
        /// </summary>
        public static string NormalLoadFactor {
            get {
                return ResourceManager.GetString("NormalLoadFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Variabilidade de Carga.
        /// </summary>
        public static string NormalLoadVariability {
            get {
                return ResourceManager.GetString("NormalLoadVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite Inferior.
        /// </summary>
        public static string NormalLowLimit {
            get {
                return ResourceManager.GetString("NormalLowLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Baixa Variabilidade.
        /// </summary>
        public static string NormalLowVariability {
            get {
                return ResourceManager.GetString("NormalLowVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Mudanças Manuais de Saída.
        /// </summary>
        public static string NormalManualOutputChanges {
            get {
                return ResourceManager.GetString("NormalManualOutputChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Modo.
        /// </summary>
        public static string NormalMode {
            get {
                return ResourceManager.GetString("NormalMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Mudanças de Modo.
        /// </summary>
        public static string NormalModeChanges {
            get {
                return ResourceManager.GetString("NormalModeChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Operacional.
        /// </summary>
        public static string NormalOperation {
            get {
                return ResourceManager.GetString("NormalOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fator Operacional.
        /// </summary>
        public static string NormalOperationalFactor {
            get {
                return ResourceManager.GetString("NormalOperationalFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Operacional.
        /// </summary>
        public static string NormalOperationalTime {
            get {
                return ResourceManager.GetString("NormalOperationalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Oportunidade Perdida.
        /// </summary>
        public static string NormalOpportunityGap {
            get {
                return ResourceManager.GetString("NormalOpportunityGap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Fora dos Limites.
        /// </summary>
        public static string NormalOutOfLimitsTime {
            get {
                return ResourceManager.GetString("NormalOutOfLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CPK de Saída.
        /// </summary>
        public static string NormalOutputCPK {
            get {
                return ResourceManager.GetString("NormalOutputCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Disturbios da Saída.
        /// </summary>
        public static string NormalOutputDisturbance {
            get {
                return ResourceManager.GetString("NormalOutputDisturbance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fora dos Limites.
        /// </summary>
        public static string NormalOutputOutOfLimitsTime {
            get {
                return ResourceManager.GetString("NormalOutputOutOfLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fora da Faixa de Limites.
        /// </summary>
        public static string NormalOutputOutOfRangeLimitsTime {
            get {
                return ResourceManager.GetString("NormalOutputOutOfRangeLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Reversões na Saída.
        /// </summary>
        public static string NormalOutputReversals {
            get {
                return ResourceManager.GetString("NormalOutputReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo de Saturação da Saída.
        /// </summary>
        public static string NormalOutputSaturationTime {
            get {
                return ResourceManager.GetString("NormalOutputSaturationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Trajetória sobre Faixa da Saída.
        /// </summary>
        public static string NormalOutputTravelOverRange {
            get {
                return ResourceManager.GetString("NormalOutputTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Variabilidade da Saída.
        /// </summary>
        public static string NormalOutputVariability {
            get {
                return ResourceManager.GetString("NormalOutputVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Reversões de Posição.
        /// </summary>
        public static string NormalPositionReversals {
            get {
                return ResourceManager.GetString("NormalPositionReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Posição da Válvula.
        /// </summary>
        public static string NormalPositionTravel {
            get {
                return ResourceManager.GetString("NormalPositionTravel", resourceCulture);
            }
        }
        
        public static string NormalProcessVariableCp {
            get {
                return ResourceManager.GetString("NormalProcessVariableCp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CPK da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableCPK {
            get {
                return ResourceManager.GetString("NormalProcessVariableCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Disturbios da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableDisturbance {
            get {
                return ResourceManager.GetString("NormalProcessVariableDisturbance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fora dos Limites da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableOutOfLimitsTime {
            get {
                return ResourceManager.GetString("NormalProcessVariableOutOfLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fora da Faixa de Limites.
        /// </summary>
        public static string NormalProcessVariableOutOfRangeLimitsTime {
            get {
                return ResourceManager.GetString("NormalProcessVariableOutOfRangeLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Reversões da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableReversals {
            get {
                return ResourceManager.GetString("NormalProcessVariableReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo de Saturação da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableSaturationTime {
            get {
                return ResourceManager.GetString("NormalProcessVariableSaturationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Trajetória sobre Faixa da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableTravelOverRange {
            get {
                return ResourceManager.GetString("NormalProcessVariableTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Variabilidade da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableVariability {
            get {
                return ResourceManager.GetString("NormalProcessVariableVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Desempenho da Variável de Processo.
        /// </summary>
        public static string NormalProcessVariableVarianceOverRange {
            get {
                return ResourceManager.GetString("NormalProcessVariableVarianceOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Operacionais.
        /// </summary>
        public static string NormalRunningCount {
            get {
                return ResourceManager.GetString("NormalRunningCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Saturado.
        /// </summary>
        public static string NormalSaturedTime {
            get {
                return ResourceManager.GetString("NormalSaturedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CPK do Setpoint.
        /// </summary>
        public static string NormalSetpointCPK {
            get {
                return ResourceManager.GetString("NormalSetpointCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Interseções do Setpoint.
        /// </summary>
        public static string NormalSetpointCrossings {
            get {
                return ResourceManager.GetString("NormalSetpointCrossings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Disturbios do Setpoint.
        /// </summary>
        public static string NormalSetpointDisturbance {
            get {
                return ResourceManager.GetString("NormalSetpointDisturbance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Reversões do Setpoint.
        /// </summary>
        public static string NormalSetpointReversals {
            get {
                return ResourceManager.GetString("NormalSetpointReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Trajetória do Setpoint.
        /// </summary>
        public static string NormalSetpointTravel {
            get {
                return ResourceManager.GetString("NormalSetpointTravel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Trajetória sobre Faixa do Setpoint.
        /// </summary>
        public static string NormalSetpointTravelOverRange {
            get {
                return ResourceManager.GetString("NormalSetpointTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Variabilidade do Setpoint.
        /// </summary>
        public static string NormalSetpointVariability {
            get {
                return ResourceManager.GetString("NormalSetpointVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Matéria-prima Específica.
        /// </summary>
        public static string NormalSpecificRawMaterial {
            get {
                return ResourceManager.GetString("NormalSpecificRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Acima do Nominal.
        /// </summary>
        public static string NormalTimeAboveNominal {
            get {
                return ResourceManager.GetString("NormalTimeAboveNominal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tempo Acima do Fator de Serviço.
        /// </summary>
        public static string NormalTimeAboveServiceFactor {
            get {
                return ResourceManager.GetString("NormalTimeAboveServiceFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Matéria-prima Total.
        /// </summary>
        public static string NormalTotalRawMaterial {
            get {
                return ResourceManager.GetString("NormalTotalRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite Superior.
        /// </summary>
        public static string NormalUpperLimit {
            get {
                return ResourceManager.GetString("NormalUpperLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Valor Normal.
        /// </summary>
        public static string NormalValue {
            get {
                return ResourceManager.GetString("NormalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Variabilidade.
        /// </summary>
        public static string NormalVariability {
            get {
                return ResourceManager.GetString("NormalVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há habilidades necessárias.
        /// </summary>
        public static string NoSkillsRequired {
            get {
                return ResourceManager.GetString("NoSkillsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há soluções.
        /// </summary>
        public static string NoSolution {
            get {
                return ResourceManager.GetString("NoSolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há nenhuma instalação do SQL Server presente no computador atual..
        /// </summary>
        public static string NoSqlServerInstallation {
            get {
                return ResourceManager.GetString("NoSqlServerInstallation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhuma Capacidade de Armazenamento.
        /// </summary>
        public static string NoStorageCapability {
            get {
                return ResourceManager.GetString("NoStorageCapability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhuma Tag Encontrada.
        /// </summary>
        public static string NoTagsFound {
            get {
                return ResourceManager.GetString("NoTagsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Aplicável.
        /// </summary>
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a N/A.
        /// </summary>
        public static string NotApplicable_Abbreviation {
            get {
                return ResourceManager.GetString("NotApplicable_Abbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Aprovado.
        /// </summary>
        public static string NotApproved {
            get {
                return ResourceManager.GetString("NotApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sem Tarefa Atrasada.
        /// </summary>
        public static string NoTaskDelayed {
            get {
                return ResourceManager.GetString("NoTaskDelayed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não há tarefas, para serem exibidas.
        /// </summary>
        public static string NoTasksFound {
            get {
                return ResourceManager.GetString("NoTasksFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Associado.
        /// </summary>
        public static string NotAssociated {
            get {
                return ResourceManager.GetString("NotAssociated", resourceCulture);
            }
        }

        public static string NotCollecting {
            get {
                return ResourceManager.GetString("NotCollecting", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Consolidado: dados insuficientes para SP {1}..
        /// </summary>
        public static string NotConsolidatedKpi {
            get {
                return ResourceManager.GetString("NotConsolidatedKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Consolidado: Muitas medidas de baixa qualidade..
        /// </summary>
        public static string NotConsolidatedLowOPCQuality {
            get {
                return ResourceManager.GetString("NotConsolidatedLowOPCQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Consolidado: não há dados..
        /// </summary>
        public static string NotConsolidatedNoData {
            get {
                return ResourceManager.GetString("NotConsolidatedNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Consolidado: Os limites de KPI não estão configurados para SP {1}..
        /// </summary>
        public static string NotConsolidatedNoLimits {
            get {
                return ResourceManager.GetString("NotConsolidatedNoLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Contém.
        /// </summary>
        public static string NotContains {
            get {
                return ResourceManager.GetString("NotContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Definido.
        /// </summary>
        public static string NotDefined {
            get {
                return ResourceManager.GetString("NotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nota.
        /// </summary>
        public static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retorna uma cadeia de caracteres localizada semelhante a “Não é igual a”.
        /// </summary>
        public static string NotEquals {
            get {
                return ResourceManager.GetString("NotEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Igual.
        /// </summary>
        public static string NotEqualsSymbol {
            get {
                return ResourceManager.GetString("NotEqualsSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Notas.
        /// </summary>
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Executado.
        /// </summary>
        public static string NotExecuted {
            get {
                return ResourceManager.GetString("NotExecuted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Vazio.
        /// </summary>
        public static string Nothing {
            get {
                return ResourceManager.GetString("Nothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não Ideal.
        /// </summary>
        public static string NotIdeal {
            get {
                return ResourceManager.GetString("NotIdeal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retorna uma cadeia de caracteres localizada semelhante a “Notificação”.
        /// </summary>
        public static string Notification {
            get {
                return ResourceManager.GetString("Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Risco Médio.
        /// </summary>
        public static string NotificationAvgRisk {
            get {
                return ResourceManager.GetString("NotificationAvgRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Fator.
        /// </summary>
        public static string NotificationFactor {
            get {
                return ResourceManager.GetString("NotificationFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Risco Máximo.
        /// </summary>
        public static string NotificationMaxRisk {
            get {
                return ResourceManager.GetString("NotificationMaxRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Notificação.
        /// </summary>
        public static string NotificationPrefix {
            get {
                return ResourceManager.GetString("NotificationPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Notificações.
        /// </summary>
        public static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        public static string NotificationStatus {
            get {
                return ResourceManager.GetString("NotificationStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Exceções de Status.
        /// </summary>
        public static string NotificationStatusExceptions {
            get {
                return ResourceManager.GetString("NotificationStatusExceptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Regras de Status.
        /// </summary>
        public static string NotificationStatusRules {
            get {
                return ResourceManager.GetString("NotificationStatusRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Risco total.
        /// </summary>
        public static string NotificationSumRisk {
            get {
                return ResourceManager.GetString("NotificationSumRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tipo.
        /// </summary>
        public static string NotificationType {
            get {
                return ResourceManager.GetString("NotificationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Triado.
        /// </summary>
        public static string NotificationUserStatus {
            get {
                return ResourceManager.GetString("NotificationUserStatus", resourceCulture);
            }
        }
    }
}
