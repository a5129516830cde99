using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    /// <summary>
    /// Classe para parse do json de criação das KPIs de performance
    /// Esse json é enviado no campo additionalConfiguration no tagList
    /// </summary>
    [DataContract]
    public class PerformanceKPIPackage
    {
        /// <summary>
        /// Guid/id da tag de desempenho
        /// </summary>
        [DataMember(Order = 0)]
        public Guid Guid { get; set; }

        /// <summary>
        /// Define se KPI é utilizado ou não 
        /// </summary>
        [DataMember(Name = "IKE", Order = 1)]
        public bool IsKPIEnabled { get; set; }

        /// <summary>
        /// Define se notificação deve ser permitida ou não em caso de violação da KPI
        /// </summary>
        [DataMember(Name = "INE", Order = 2)]
        public bool IsNotificationEnabled { get; set; }

        /// <summary>
        /// Intervalo entre a execução de cada regra 
        /// Esse intervalo deve ser considerado no calculo da média
        /// Ex: definir um valore a cada 30 minutos, a rotina deve ser executada a cada 5minutos e tomar a média dessas execuções (30/5 = 6 itens para fazer da média)
        /// </summary>
        [DataMember(Name = "TI", Order = 3)]
        public short TriggerInterval { get; set; }

        /// <summary>
        /// Período de tempo dos dados que devem ser considerados pela rotina de cálculo das KPIs.
        /// Ex: verificar o último período de 1hora Data Window -> '1h'
        /// </summary>
        [DataMember(Name = "DI", Order = 4)]
        public short DataInterval { get; set; }

        /// <summary>
        /// Intervalo de tempo entre os dados utilizados na rotina de cálculo da KPI 
        /// Ex: caso o interval seja -10s será considerados os dados dentro do period
        ///     com intervalo de 10s (1h = 360itens)
        /// </summary>
        [DataMember(Name = "II", Order = 5)]
        public short InterpolationInterval { get; set; }

        /// <summary>
        /// Valor de interpolação dos valores que não existam.
        /// Devido ao período informado na diretiva anterior, pode haver dados
        /// que não exista dentro do período informado, são eles:
        ///  -1: Valor Anterior
        ///   0: Valor Interpolado
        ///   1: Próximo Valor
        /// </summary>
        [DataMember(Name = "IpT", Order = 6)]
        public sbyte InterpolationType { get; set; }

        /// <summary>
        /// Informa a quantidade em minutos qu deve ser esperado até a geração da próxima notificação
        /// </summary>
        [DataMember(Name = "INN", Order = 7)]
        public short IgnoreNextNotifiation { get; set; }
        /// <summary>
        /// Serialized under the short name FNN; changing any Name here breaks the JSON read from
        /// additionalConfiguration.
        /// </summary>
        [DataMember(Name = "FNN", Order = 8)]
        public short ForceNextNotification { get; set; }

        /// <summary>
        /// Campo que irá definir o Discount Factor para cálculo da KPIs de Yield
        /// </summary>
        [DataMember(Name = "L", Order = 9)]
        public float Limit { get; set; }

        /// <summary>
        /// Produção da linha -> Usado nas KPIs de Opex e Custos de Manutenção (€/ton) 
        /// </summary>
        [DataMember(Name = "PL", Order = 10)]
        public float ProductionLimit { get; set; }

        /// <summary>
        /// SPKEE - SendKPIEventsToEmail
        /// Indica que a rotina que está validando os calculos das KPIs deve enviar os alertas deacordo com o perfil do usuário
        /// caso haja alguma violação
        /// </summary>
        [DataMember(Name = "SPKEE", Order = 11)]
        public bool SendPerformanceKPIEventsToEmail { get; set; }

        /// <summary>
        /// SPKEL - SendKPIEventsToLogbook
        /// Indica que a rotina que está validando os calculos das KPIs deve enviar os alertas de acordo com o perfil de logbook events
        /// caso haja alguma violação 
        /// </summary>
        [DataMember(Name = "SPKEL", Order = 12)]
        public bool SendPerformanceKPIEventsToLogbook { get; set; }

        /// <summary>
        /// Limite inferior da KPI EOHV
        /// </summary>
        [DataMember(Name = "LL", Order = 13)]
        public float LowLimit { get; set; }

        /// <summary>
        /// Indica qual o KPIType
        /// </summary>
        [DataMember(Name = "KT", Order = 14)]
        public byte KPIType { get; set; }

        // Sería para guardar o cálculo das KPIs
        [DataMember(Name = "TS", Order = 15)]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Value and Status travel with Timestamp as the stored result of one KPI calculation.
        /// </summary>
        [DataMember(Name = "VL", Order = 16)]
        public float Value { get; set; }
        [DataMember(Name = "ST", Order = 17)]
        public byte Status { get; set; }
    }
}
