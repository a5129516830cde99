namespace GalraTec {
    /// <summary>
    ///    Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class Strings {
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Redefinição de senha efetuada com sucesso!.
        /// </summary>
        public static string ResetPassword_Success {
            get {
                return ResourceManager.GetString("ResetPassword_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Residual.
        /// </summary>
        public static string Residual {
            get {
                return ResourceManager.GetString("Residual", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Residual alkaline.
        /// </summary>
        public static string ResidualAlkaline {
            get {
                return ResourceManager.GetString("ResidualAlkaline", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resizing.
        /// </summary>
        public static string Resizing {
            get {
                return ResourceManager.GetString("Resizing", resourceCulture);
            }
        }
                
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resolução.
        /// </summary>
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resoluções.
        /// </summary>
        public static string Resolutions {
            get {
                return ResourceManager.GetString("Resolutions", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Recurso.
        /// </summary>
        public static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome do Recurso.
        /// </summary>
        public static string ResourceName {
            get {
                return ResourceManager.GetString("ResourceName", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Planejamento de Recursos.
        /// </summary>
        public static string ResourcePlanning {
            get {
                return ResourceManager.GetString("ResourcePlanning", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resource pool.
        /// </summary>
        public static string ResourcePool {
            get {
                return ResourceManager.GetString("ResourcePool", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil de Recursos.
        /// </summary>
        public static string ResourceProfile {
            get {
                return ResourceManager.GetString("ResourceProfile", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Recursos.
        /// </summary>
        public static string Resources {
            get {
                return ResourceManager.GetString("Resources", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Alocação de Recursos.
        /// </summary>
        public static string ResourcesAllocation {
            get {
                return ResourceManager.GetString("ResourcesAllocation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Habilidades dos Recursos.
        /// </summary>
        public static string ResourceSkills {
            get {
                return ResourceManager.GetString("ResourceSkills", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Matriz de Responsabilidade.
        /// </summary>
        public static string ResponsibilityMatrix {
            get {
                return ResourceManager.GetString("ResponsibilityMatrix", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Responsável.
        /// </summary>
        public static string Responsible {
            get {
                return ResourceManager.GetString("Responsible", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Responsáveis.
        /// </summary>
        public static string Responsibles {
            get {
                return ResourceManager.GetString("Responsibles", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Reiniciar Máquina.
        /// </summary>
        public static string RestartHost {
            get {
                return ResourceManager.GetString("RestartHost", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Reiniciar Serviço.
        /// </summary>
        public static string RestartService {
            get {
                return ResourceManager.GetString("RestartService", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restaurar.
        /// </summary>
        public static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Você deseja restaurar os nomes das colunas e suas configurações para os padrões do sistema?.
        /// </summary>
        public static string RestoreConfirmationQuestion {
            get {
                return ResourceManager.GetString("RestoreConfirmationQuestion", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restaurar Valores.
        /// </summary>
        public static string RestoreValues {
            get {
                return ResourceManager.GetString("RestoreValues", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restaurando.
        /// </summary>
        public static string Restoring {
            get {
                return ResourceManager.GetString("Restoring", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Recipient was not restored before it becomes all cold.
        /// </summary>
        public static string RestrictedGradeRuntime {
            get {
                return ResourceManager.GetString("RestrictedGradeRuntime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restrições.
        /// </summary>
        public static string Restrictions {
            get {
                return ResourceManager.GetString("Restrictions", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restrições se Aplicam.
        /// </summary>
        public static string RestrictionsApply {
            get {
                return ResourceManager.GetString("RestrictionsApply", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restringir Produção.
        /// </summary>
        public static string RestrictProduction {
            get {
                return ResourceManager.GetString("RestrictProduction", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restringir Tempo.
        /// </summary>
        public static string RestrictTime {
            get {
                return ResourceManager.GetString("RestrictTime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultado.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultados.
        /// </summary>
        public static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultados da Configuração do Merger.
        /// </summary>
        public static string ResultsMergerConfiguration {
            get {
                return ResourceManager.GetString("ResultsMergerConfiguration", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultados da Simulação.
        /// </summary>
        public static string ResultsPreview {
            get {
                return ResourceManager.GetString("ResultsPreview", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultados {0}.
        /// </summary>
        public static string ResultsView {
            get {
                return ResourceManager.GetString("ResultsView", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Retomar.
        /// </summary>
        public static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Manter Valores.
        /// </summary>
        public static string RetainValues {
            get {
                return ResourceManager.GetString("RetainValues", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Residência.
        /// </summary>
        public static string RetentionTime {
            get {
                return ResourceManager.GetString("RetentionTime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Bloqueio do Retrain.
        /// </summary>
        public static string RetrainBlock {
            get {
                return ResourceManager.GetString("RetrainBlock", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Definindo o bloqueio de retrain o modelo será reconstruído com os dados selecionados..
        /// </summary>
        public static string RetrainBlockMessage {
            get {
                return ResourceManager.GetString("RetrainBlockMessage", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Retreinamentos no Período de Validação.
        /// </summary>
        public static string RetrainingsOnValidationPeriod {
            get {
                return ResourceManager.GetString("RetrainingsOnValidationPeriod", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Modo de Recuperação.
        /// </summary>
        public static string RetrievalMode {
            get {
                return ResourceManager.GetString("RetrievalMode", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Retornar.
        /// </summary>
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Código da Reversão.
        /// </summary>
        public static string ReversalCode {
            get {
                return ResourceManager.GetString("ReversalCode", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Reverter.
        /// </summary>
        public static string Reverse {
            get {
                return ResourceManager.GetString("Reverse", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Reverter as alterações?.
        /// </summary>
        public static string RevertChanges {
            get {
                return ResourceManager.GetString("RevertChanges", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revisão.
        /// </summary>
        public static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revisões.
        /// </summary>
        public static string Revisions {
            get {
                return ResourceManager.GetString("Revisions", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução.
        /// </summary>
        public static string Revolution {
            get {
                return ResourceManager.GetString("Revolution", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por dia.
        /// </summary>
        public static string RevolutionPerDay {
            get {
                return ResourceManager.GetString("RevolutionPerDay", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por hora }.
        /// </summary>
        public static string RevolutionPerHour {
            get {
                return ResourceManager.GetString("RevolutionPerHour", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por minuto.
        /// </summary>
        public static string RevolutionPerMinute {
            get {
                return ResourceManager.GetString("RevolutionPerMinute", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por minuto por segundo.
        /// </summary>
        public static string RevolutionPerMinuteSecond {
            get {
                return ResourceManager.GetString("RevolutionPerMinuteSecond", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por segundo.
        /// </summary>
        public static string RevolutionPerSecond {
            get {
                return ResourceManager.GetString("RevolutionPerSecond", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por hora ao quadrado.
        /// </summary>
        public static string RevolutionPerSquareHour {
            get {
                return ResourceManager.GetString("RevolutionPerSquareHour", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por minuto ao quadrado.
        /// </summary>
        public static string RevolutionPerSquareMinute {
            get {
                return ResourceManager.GetString("RevolutionPerSquareMinute", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Revolução por segundo ao quadrado.
        /// </summary>
        public static string RevolutionPerSquareSecond {
            get {
                return ResourceManager.GetString("RevolutionPerSquareSecond", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a ReZolve.
        /// </summary>
        public static string Rezolve {
            get {
                return ResourceManager.GetString("Rezolve", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a ReZolve Address.
        /// </summary>
        public static string RezolveAddress {
            get {
                return ResourceManager.GetString("RezolveAddress", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Endereço do Servidor ReZolve.
        /// </summary>
        public static string RezolveServerAddress {
            get {
                return ResourceManager.GetString("RezolveServerAddress", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Identificação do RFID.
        /// </summary>
        public static string RfidIdentifier {
            get {
                return ResourceManager.GetString("RfidIdentifier", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Leitura das Identificações de RFID.
        /// </summary>
        public static string RfidIdentifiersScan {
            get {
                return ResourceManager.GetString("RfidIdentifiersScan", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Identificação do RFID.
        /// </summary>
        public static string RfidTag {
            get {
                return ResourceManager.GetString("RfidTag", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Subida.
        /// </summary>
        public static string Rise {
            get {
                return ResourceManager.GetString("Rise", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Subida.
        /// </summary>
        public static string RiseTime {
            get {
                return ResourceManager.GetString("RiseTime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rising Edge.
        /// </summary>
        public static string RisingEdge {
            get {
                return ResourceManager.GetString("RisingEdge", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Risco.
        /// </summary>
        public static string Risk {
            get {
                return ResourceManager.GetString("Risk", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Avaliação de Risco.
        /// </summary>
        public static string RiskAssessment {
            get {
                return ResourceManager.GetString("RiskAssessment", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Avaliação de Risco necessária.
        /// </summary>
        public static string RiskAssessmentNecessary {
            get {
                return ResourceManager.GetString("RiskAssessmentNecessary", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Plano de Inspeção Baseado no Risco.
        /// </summary>
        public static string RiskBasedMaintenance {
            get {
                return ResourceManager.GetString("RiskBasedMaintenance", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Planos de Inspeção Baseados no Risco são Planos de Inspeção criados a partir da Avaliação do Risco das falhas potenciais..
        /// </summary>
        public static string RiskBasedMaintenanceDescription {
            get {
                return ResourceManager.GetString("RiskBasedMaintenanceDescription", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Composição de Risco.
        /// </summary>
        public static string RiskComposition {
            get {
                return ResourceManager.GetString("RiskComposition", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Critério de Condição.
        /// </summary>
        public static string RiskCondition {
            get {
                return ResourceManager.GetString("RiskCondition", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Critério de Risco.
        /// </summary>
        public static string RiskCriteria {
            get {
                return ResourceManager.GetString("RiskCriteria", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Descrição do Risco.
        /// </summary>
        public static string RiskDescription {
            get {
                return ResourceManager.GetString("RiskDescription", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Distribuição.
        /// </summary>
        public static string RiskDistribution {
            get {
                return ResourceManager.GetString("RiskDistribution", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Avaliação de Risco.
        /// </summary>
        public static string RiskEvaluation {
            get {
                return ResourceManager.GetString("RiskEvaluation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Grupo de Risco.
        /// </summary>
        public static string RiskGroup {
            get {
                return ResourceManager.GetString("RiskGroup", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Riscos.
        /// </summary>
        public static string Risks {
            get {
                return ResourceManager.GetString("Risks", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a RMS.
        /// </summary>
        public static string Rms {
            get {
                return ResourceManager.GetString("Rms", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a ROCPs.
        /// </summary>
        public static string ROCPs {
            get {
                return ResourceManager.GetString("ROCPs", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Stick.
        /// </summary>
        public static string Rod {
            get {
                return ResourceManager.GetString("Rod", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil.
        /// </summary>
        public static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ligar análise.
        /// </summary>
        public static string RollAnalysis {
            get {
                return ResourceManager.GetString("RollAnalysis", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Mostrar análise em conjunto.
        /// </summary>
        public static string RollAnalysisTogether {
            get {
                return ResourceManager.GetString("RollAnalysisTogether", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rollback aplicado.
        /// </summary>
        public static string RollbackApplied {
            get {
                return ResourceManager.GetString("RollbackApplied", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rollback aprovado.
        /// </summary>
        public static string RollbackApproved {
            get {
                return ResourceManager.GetString("RollbackApproved", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Requisição de rollback.
        /// </summary>
        public static string RollbackRequested {
            get {
                return ResourceManager.GetString("RollbackRequested", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rolªl Hº0.
        /// </summary>
        public static string RollH2O {
            get {
                return ResourceManager.GetString("RollH2O", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Exposição.
        /// </summary>
        public static string Rollover {
            get {
                return ResourceManager.GetString("Rollover", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de exposição habilitado.
        /// </summary>
        public static string RolloverEnabled {
            get {
                return ResourceManager.GetString("RolloverEnabled", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Destacando área sob a curva dentro do tempo de exposição configurado.
        /// </summary>
        public static string RolloverTooltipOn {
            get {
                return ResourceManager.GetString("RolloverTooltipOn", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Volume em operação na região do rolo.
        /// </summary>
        public static string RollSimulation {
            get {
                return ResourceManager.GetString("RollSimulation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Volume Vazio.
        /// </summary>
        public static string RollVoidVolume {
            get {
                return ResourceManager.GetString("RollVoidVolume", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Roda.
        /// </summary>
        public static string Rood {
            get {
                return ResourceManager.GetString("Rood", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Análise da Causa Raiz.
        /// </summary>
        public static string RootCauseAnalysis {
            get {
                return ResourceManager.GetString("RootCauseAnalysis", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a RMSE.
        /// </summary>
        public static string RootMeanSquaredError {
            get {
                return ResourceManager.GetString("RootMeanSquaredError", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cimenta.
        /// </summary>
        public static string Rope {
            get {
                return ResourceManager.GetString("Rope", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotacionar para Esquerda.
        /// </summary>
        public static string RotateLeft {
            get {
                return ResourceManager.GetString("RotateLeft", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotacionar a Direita.
        /// </summary>
        public static string RotateRight {
            get {
                return ResourceManager.GetString("RotateRight", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotação.
        /// </summary>
        public static string Rotation {
            get {
                return ResourceManager.GetString("Rotation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rota.
        /// </summary>
        public static string Route {
            get {
                return ResourceManager.GetString("Route", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Já existe uma rota de mesmo tipo com o mesmo nome.
        /// </summary>
        public static string RouteDuplicateErrorMsg {
            get {
                return ResourceManager.GetString("RouteDuplicateErrorMsg", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Habilitado.
        /// </summary>
        public static string RouteEnabled {
            get {
                return ResourceManager.GetString("RouteEnabled", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a .".
        /// </summary>
        public static string RouteExecutionDateIndicator {
            get {
                return ResourceManager.GetString("RouteExecutionDateIndicator", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a | Progresso: {1}%.
        /// </summary>
        public static string RouteExecutionProgressIndicator {
            get {
                return ResourceManager.GetString("RouteExecutionProgressIndicator", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a de {1}%.
        /// </summary>
        public static string RouteExecutionProgressIndicatorPivot {
            get {
                return ResourceManager.GetString("RouteExecutionProgressIndicatorPivot", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a 00:04:00.
        /// </summary>
        public static string RouteExecutionStartDeadline {
            get {
                return ResourceManager.GetString("RouteExecutionStartDeadline", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Controle do Feedback da Rota.
        /// </summary>
        public static string RouteFeedbackControl {
            get {
                return ResourceManager.GetString("RouteFeedbackControl", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a A geração de feedback para esta rota em um período maior que {2} {1} pode demorar bastante quando utilizado sob uma rede Wi-Fi, deseja continuar mesmo assim?.
        /// </summary>
        public static string RouteFeedbackGenerationPeriodConfirmationMsg_Fmt3 {
            get {
                return ResourceManager.GetString("RouteFeedbackGenerationPeriodConfirmationMsg_Fmt3", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Não é permitido rotas com o mesmo objetivo.
        /// </summary>
        public static string RouteGoalDuplicatedErrorMsg {
            get {
                return ResourceManager.GetString("RouteGoalDuplicatedErrorMsg", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Grupo da Rota.
        /// </summary>
        public static string RouteGroup {
            get {
                return ResourceManager.GetString("RouteGroup", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Gestão dos Grupos de Rota.
        /// </summary>
        public static string RouteGroupManager {
            get {
                return ResourceManager.GetString("RouteGroupManager", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Gestão de Rotas.
        /// </summary>
        public static string RouteManager {
            get {
                return ResourceManager.GetString("RouteManager", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome da Rota.
        /// </summary>
        public static string RouteName {
            get {
                return ResourceManager.GetString("RouteName", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotas.
        /// </summary>
        public static string Routes {
            get {
                return ResourceManager.GetString("Routes", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotas Não Inciadas.
        /// </summary>
        public static string RoutesNotExecuted {
            get {
                return ResourceManager.GetString("RoutesNotExecuted", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotas Planejadas ‘Acima do Previsto’.
        /// </summary>
        public static string RoutesPlannedJustified {
            get {
                return ResourceManager.GetString("RoutesPlannedJustified", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Rotina.
        /// </summary>
        public static string Routine {
            get {
                return ResourceManager.GetString("Routine", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Gestão de Rotinas.
        /// </summary>
        public static string RoutineManagement {
            get {
                return ResourceManager.GetString("RoutineManagement", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Visão Geral da Rotina.
        /// </summary>
        public static string RoutineOverview {
            get {
                return ResourceManager.GetString("RoutineOverview", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Linha.
        /// </summary>
        public static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Contagens.
        /// </summary>
        public static string RowCounts {
            get {
                return ResourceManager.GetString("RowCounts", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Offset.
        /// </summary>
        public static string RowOffset {
            get {
                return ResourceManager.GetString("RowOffset", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Posição.
        /// </summary>
        public static string RowsTotalsPositioning {
            get {
                return ResourceManager.GetString("RowsTotalsPositioning", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a RPH.
        /// </summary>
        public static string RPH {
            get {
                return ResourceManager.GetString("RPH", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a RPM.
        /// </summary>
        public static string RPM {
            get {
                return ResourceManager.GetString("RPM", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a RPS.
        /// </summary>
        public static string RPS {
            get {
                return ResourceManager.GetString("RPS", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a R2.
        /// </summary>
        public static string Rsquared {
            get {
                return ResourceManager.GetString("Rsquared", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Régua.
        /// </summary>
        public static string Ruler {
            get {
                return ResourceManager.GetString("Ruler", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Regras.
        /// </summary>
        public static string Rules {
            get {
                return ResourceManager.GetString("Rules", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Run.
        /// </summary>
        public static string Run {
            get {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Em Execução.
        /// </summary>
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Em Execução <br/>.
        /// </summary>
        public static string RunningCount {
            get {
                return ResourceManager.GetString("RunningCount", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O Import Tool está em execução.
        /// </summary>
        public static string RunningImportTool {
            get {
                return ResourceManager.GetString("RunningImportTool", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restrições do Período de Execução.
        /// </summary>
        public static string RunningPeriodRestrictions {
            get {
                return ResourceManager.GetString("RunningPeriodRestrictions", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Running Time.
        /// </summary>
        public static string RunningTime {
            get {
                return ResourceManager.GetString("RunningTime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Executar Uma Única Vez.
        /// </summary>
        public static string RunOnce {
            get {
                return ResourceManager.GetString("RunOnce", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Execuções.
        /// </summary>
        public static string Runs {
            get {
                return ResourceManager.GetString("Runs", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Restrições em Tempo de Execução.
        /// </summary>
        public static string RuntimeRestrictions {
            get {
                return ResourceManager.GetString("RuntimeRestrictions", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segurança.
        /// </summary>
        public static string Safety {
            get {
                return ResourceManager.GetString("Safety", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Alertas de Segurança.
        /// </summary>
        public static string SafetyAlerts {
            get {
                return ResourceManager.GetString("SafetyAlerts", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Criticidade da Segurança.
        /// </summary>
        public static string SafetyImpact {
            get {
                return ResourceManager.GetString("SafetyImpact", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nível de Prioridade da Segurança.
        /// </summary>
        public static string SafetyPriorityLevel {
            get {
                return ResourceManager.GetString("SafetyPriorityLevel", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Sistema de Segurança.
        /// </summary>
        public static string SafetySystem {
            get {
                return ResourceManager.GetString("SafetySystem", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a SAF’s.
        /// </summary>
        public static string SafeWorkPermits {
            get {
                return ResourceManager.GetString("SafeWorkPermits", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a SAF.
        /// </summary>
        public static string SafWorkPermit {
            get {
                return ResourceManager.GetString("SafWorkPermit", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Mesma Janela.
        /// </summary>
        public static string SameWindow {
            get {
                return ResourceManager.GetString("SameWindow", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Detalhes das Amostras.
        /// </summary>
        public static string SampleDetail {
            get {
                return ResourceManager.GetString("SampleDetail", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Amostra.
        /// </summary>
        public static string Samples {
            get {
                return ResourceManager.GetString("Samples", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Valores da Amostra.
        /// </summary>
        public static string SampleValues {
            get {
                return ResourceManager.GetString("SampleValues", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Integração com SAP.
        /// </summary>
        public static string SAPIntegration {
            get {
                return ResourceManager.GetString("SAPIntegration", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Servidor SAP.
        /// </summary>
        public static string SAPServerAddress {
            get {
                return ResourceManager.GetString("SAPServerAddress", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Habilitar Servidor SAP.
        /// </summary>
        public static string SAPServerEnable {
            get {
                return ResourceManager.GetString("SAPServerEnable", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha SAP.
        /// </summary>
        public static string SAPServerPassword {
            get {
                return ResourceManager.GetString("SAPServerPassword", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuário SAP.
        /// </summary>
        public static string SAPServerUser {
            get {
                return ResourceManager.GetString("SAPServerUser", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Saturação.
        /// </summary>
        public static string Saturation {
            get {
                return ResourceManager.GetString("Saturation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Limites de Saturação.
        /// </summary>
        public static string SaturationSpanLimits {
            get {
                return ResourceManager.GetString("SaturationSpanLimits", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Sábado.
        /// </summary>
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Sábados.
        /// </summary>
        public static string Saturdays {
            get {
                return ResourceManager.GetString("Saturdays", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo Figado.
        /// </summary>
        public static string SaturedTime {
            get {
                return ResourceManager.GetString("SaturedTime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Deseja salvar as alterações?.
        /// </summary>
        public static string Save_Question {
            get {
                return ResourceManager.GetString("Save_Question", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar e Implantar.
        /// </summary>
        public static string SaveAndDeploy {
            get {
                return ResourceManager.GetString("SaveAndDeploy", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar como.
        /// </summary>
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar como Experimento.
        /// </summary>
        public static string SaveAsExperiment {
            get {
                return ResourceManager.GetString("SaveAsExperiment", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar Alterações no Anexo.
        /// </summary>
        public static string SaveAttachmentChanges {
            get {
                return ResourceManager.GetString("SaveAttachmentChanges", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar as Alterações Antes de Sair..
        /// </summary>
        public static string SaveBeforeClosing {
            get {
                return ResourceManager.GetString("SaveBeforeClosing", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar as Alterações Antes de Atualizar..
        /// </summary>
        public static string SaveBeforeUpdating {
            get {
                return ResourceManager.GetString("SaveBeforeUpdating", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar as Alterações no Banco de Dados.
        /// </summary>
        public static string SaveChangesDatabase {
            get {
                return ResourceManager.GetString("SaveChangesDatabase", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar Comentário.
        /// </summary>
        public static string SaveComment {
            get {
                return ResourceManager.GetString("SaveComment", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Todos as Configurações de Coleta serão excluidas, confirma alteração do tipo do servidor?.
        /// </summary>
        public static string SaveConfirmation_OpcDAtaCollector {
            get {
                return ResourceManager.GetString("SaveConfirmation_OpcDAtaCollector", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvo.
        /// </summary>
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Dados salvos com sucesso.
        /// </summary>
        public static string SavedDataSuccessfully {
            get {
                return ResourceManager.GetString("SavedDataSuccessfully", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar Experimento Filtrado.
        /// </summary>
        public static string SaveFilteredExperiment {
            get {
                return ResourceManager.GetString("SaveFilteredExperiment", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Escolha a opção de salvar para continuar. A opção de não salvar o conjunto descartará as alterações feitas..
        /// </summary>
        public static string SaveOrCancelMessage {
            get {
                return ResourceManager.GetString("SaveOrCancelMessage", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salve o modelo de processo antes de ativar a configuração de recálculo automático do relatório..
        /// </summary>
        public static string SaveProcessModelBeforeRecalculation {
            get {
                return ResourceManager.GetString("SaveProcessModelBeforeRecalculation", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Existem alterações na aplicação que ainda não foram salvas..
        /// </summary>
        public static string SaveProjectChangesMessage {
            get {
                return ResourceManager.GetString("SaveProjectChangesMessage", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar Experimento Bruto.
        /// </summary>
        public static string SaveRawExperiment {
            get {
                return ResourceManager.GetString("SaveRawExperiment", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvar no Histórico.
        /// </summary>
        public static string SaveToHistoric {
            get {
                return ResourceManager.GetString("SaveToHistoric", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Salvando.
        /// </summary>
        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Aguarde, salvando o anexo iniciada....
        /// </summary>
        public static string SavingAttachmentPleaseWait {
            get {
                return ResourceManager.GetString("SavingAttachmentPleaseWait", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Economia.
        /// </summary>
        public static string Savings {
            get {
                return ResourceManager.GetString("Savings", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Escalar.
        /// </summary>
        public static string Scalar {
            get {
                return ResourceManager.GetString("Scalar", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Configuração Escalar.
        /// </summary>
        public static string ScalarPredictorConfiguration {
            get {
                return ResourceManager.GetString("ScalarPredictorConfiguration", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Diagnóstico da Escala.
        /// </summary>
        public static string ScaleDiagnostic {
            get {
                return ResourceManager.GetString("ScaleDiagnostic", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Scanear.
        /// </summary>
        public static string Scan {
            get {
                return ResourceManager.GetString("Scan", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Scanear Ativo.
        /// </summary>
        public static string ScanAsset {
            get {
                return ResourceManager.GetString("ScanAsset", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Taxa de Aquisição.
        /// </summary>
        public static string ScanRate {
            get {
                return ResourceManager.GetString("ScanRate", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O ActivePivot só funciona com taxas diferentes de &quot;Contínua&quot;. Defina a taxa de aquisição para outras frequência e tente novamente..
        /// </summary>
        public static string ScanRateContinuousMessage {
            get {
                return ResourceManager.GetString("ScanRateContinuousMessage", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Dispersão 3D.
        /// </summary>
        public static string Scatter3D {
            get {
                return ResourceManager.GetString("Scatter3D", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Dispersão.
        /// </summary>
        public static string ScatterPlot {
            get {
                return ResourceManager.GetString("ScatterPlot", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cenário.
        /// </summary>
        public static string Scenario {
            get {
                return ResourceManager.GetString("Scenario", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cenário 1.
        /// </summary>
        public static string Scenario1 {
            get {
                return ResourceManager.GetString("Scenario1", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cenário 2.
        /// </summary>
        public static string Scenario2 {
            get {
                return ResourceManager.GetString("Scenario2", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Gestão de Cenários.
        /// </summary>
        public static string ScenarioManagement {
            get {
                return ResourceManager.GetString("ScenarioManagement", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cenários.
        /// </summary>
        public static string Scenarios {
            get {
                return ResourceManager.GetString("Scenarios", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Agenda.
        /// </summary>
        public static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Data de Término Programado.
        /// </summary>
        public static string ScheduledEndTimestamp {
            get {
                return ResourceManager.GetString("ScheduledEndTimestamp", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Data de Começo Programado.
        /// </summary>
        public static string ScheduledStartTimestamp {
            get {
                return ResourceManager.GetString("ScheduledStartTimestamp", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Pontuação.
        /// </summary>
        public static string Score {
            get {
                return ResourceManager.GetString("Score", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Método de Pontuação.
        /// </summary>
        public static string ScoreMethod {
            get {
                return ResourceManager.GetString("ScoreMethod", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Pontuações.
        /// </summary>
        public static string ScoreX {
            get {
                return ResourceManager.GetString("ScoreX", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Captura de Tela.
        /// </summary>
        public static string Screenshot {
            get {
                return ResourceManager.GetString("Screenshot", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Velocidade do Fuso em Relação a Produção.
        /// </summary>
        public static string ScrewSpeedToProd {
            get {
                return ResourceManager.GetString("ScrewSpeedToProd", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Curva-S.
        /// </summary>
        public static string SCurve {
            get {
                return ResourceManager.GetString("SCurve", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Curva-S, mostrada por partes.
        /// </summary>
        public static string SCurveDetailed {
            get {
                return ResourceManager.GetString("SCurveDetailed", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Curva-S Selecionada.
        /// </summary>
        public static string SCurveSelected {
            get {
                return ResourceManager.GetString("SCurveSelected", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Buscar.
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Resultado.
        /// </summary>
        public static string SearchResultParameter {
            get {
                return ResourceManager.GetString("SearchResultParameter", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a &apos;{1}&apos; não foi encontrado.
        /// </summary>
        public static string SearchTermNotFoundFormat {
            get {
                return ResourceManager.GetString("SearchTermNotFoundFormat", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Termo da busca.
        /// </summary>
        public static string SearchTermParameter {
            get {
                return ResourceManager.GetString("SearchTermParameter", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Buscar usuário no Active Directory.
        /// </summary>
        public static string SearchUserOnActiveDirectory {
            get {
                return ResourceManager.GetString("SearchUserOnActiveDirectory", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segundo.
        /// </summary>
        public static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a s.
        /// </summary>
        public static string SecondAbbreviated {
            get {
                return ResourceManager.GetString("SecondAbbreviated", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Dirección Secundária.
        /// </summary>
        public static string SecondaryAddress {
            get {
                return ResourceManager.GetString("SecondaryAddress", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Descripción Secundária.
        /// </summary>
        public static string SecondaryDescription {
            get {
                return ResourceManager.GetString("SecondaryDescription", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Intervalo Secundário.
        /// </summary>
        public static string SecondaryInterval {
            get {
                return ResourceManager.GetString("SecondaryInterval", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Identificador do Servidor Secundário.
        /// </summary>
        public static string SecondaryServerId {
            get {
                return ResourceManager.GetString("SecondaryServerId", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Máquina do Servidor Secundário.
        /// </summary>
        public static string SecondaryServerMachine {
            get {
                return ResourceManager.GetString("SecondaryServerMachine", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segundo de Arco.
        /// </summary>
        public static string SecondOfArc {
            get {
                return ResourceManager.GetString("SecondOfArc", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segunda Ordem.
        /// </summary>
        public static string SecondOrder {
            get {
                return ResourceManager.GetString("SecondOrder", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Parada de Segunda Ordem.
        /// </summary>
        public static string SecondOrderDeadtime {
            get {
                return ResourceManager.GetString("SecondOrderDeadtime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Parada Dominante de Segunda Ordem.
        /// </summary>
        public static string SecondOrderDominantDeadtime {
            get {
                return ResourceManager.GetString("SecondOrderDominantDeadtime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tempo de Parada Curto de Segunda Ordem.
        /// </summary>
        public static string SecondOrderShortDeadtime {
            get {
                return ResourceManager.GetString("SecondOrderShortDeadtime", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segundos.
        /// </summary>
        public static string Seconds {
            get {
                return ResourceManager.GetString("Seconds", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segundos (Incluso).
        /// </summary>
        public static string SecondsResumedParentesis {
            get {
                return ResourceManager.GetString("SecondsResumedParentesis", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a s.
        /// </summary>
        public static string SecondSymbol {
            get {
                return ResourceManager.GetString("SecondSymbol", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Segundos.
        /// </summary>
        public static string SecondUnit {
            get {
                return ResourceManager.GetString("SecondUnit", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Seção.
        /// </summary>
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Modo de Segurança.
        /// </summary>
        public static string SecurityMode {
            get {
                return ResourceManager.GetString("SecurityMode", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Política de Segurança.
        /// </summary>
        public static string SecurityPolicy {
            get {
                return ResourceManager.GetString("SecurityPolicy", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Visualizado.
        /// </summary>
        public static string Seen {
            get {
                return ResourceManager.GetString("Seen", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar uma Máquina.
        /// </summary>
        public static string SelectAHost {
            get {
                return ResourceManager.GetString("SelectAHost", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecione a máquina que será executado o Servidor DSA – ETL..
        /// </summary>
        public static string SelectAHostDescription {
            get {
                return ResourceManager.GetString("SelectAHostDescription", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar Tudo.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar Análise.
        /// </summary>
        public static string SelectAnalysis {
            get {
                return ResourceManager.GetString("SelectAnalysis", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecione pelo menos um grupo, você pode usar as setas à direita para adicionar grupos à lista. Caso queira selecionar todos os grupos, utilize o atalho &apos;CTRL + A&apos; (Ctrl A) dentro da janela de grupos..
        /// </summary>
        public static string SelectAtLeastOneGroup {
            get {
                return ResourceManager.GetString("SelectAtLeastOneGroup", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar Desfibradeira.
        /// </summary>
        public static string SelectChipperLine {
            get {
                return ResourceManager.GetString("SelectChipperLine", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O aplicativo selecionado deve estar atribuido a uma tarefa..
        /// </summary>
        public static string SelectedAppMustAssignedTask {
            get {
                return ResourceManager.GetString("SelectedAppMustAssignedTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O controlador selecionado não possue suporte a Algoritmo Inteligente..
        /// </summary>
        public static string SelectedControllerNotSupportsAIMessage {
            get {
                return ResourceManager.GetString("SelectedControllerNotSupportsAIMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Features Selecionadas.
        /// </summary>
        public static string SelectedFeatures {
            get {
                return ResourceManager.GetString("SelectedFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tag Selecionada.
        /// </summary>
        public static string SelectedTag {
            get {
                return ResourceManager.GetString("SelectedTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a A tag selecionada para o Preditor não possui suporte ao tipo do dado..
        /// </summary>
        public static string SelectedTagDataTypeNotSupported {
            get {
                return ResourceManager.GetString("SelectedTagDataTypeNotSupported", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tags Selecionadas.
        /// </summary>
        public static string SelectedTags {
            get {
                return ResourceManager.GetString("SelectedTags", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Timestamp Selecionado.
        /// </summary>
        public static string SelectedTimestamp {
            get {
                return ResourceManager.GetString("SelectedTimestamp", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Valor Selecionado.
        /// </summary>
        public static string SelectedValue {
            get {
                return ResourceManager.GetString("SelectedValue", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Seleção.
        /// </summary>
        public static string Selection {
            get {
                return ResourceManager.GetString("Selection", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar Moinho.
        /// </summary>
        public static string SelectMill {
            get {
                return ResourceManager.GetString("SelectMill", resourceCulture);
            }
        }
    
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Por favor, selecione pelo menos um grupo..
        /// </summary>
        public static string SelectOneGroup {
            get {
                return ResourceManager.GetString("SelectOneGroup", resourceCulture);
            }
        }

        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Selecionar Período.
        /// </summary>
        public static string SelectPeriod {
            get {
                return ResourceManager.GetString("SelectPeriod", resourceCulture);
            }
        }
    }
}
