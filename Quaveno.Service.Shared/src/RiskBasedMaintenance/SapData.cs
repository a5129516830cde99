/*
 * Plain data holder with one auto-property per named column, with no DataContract attributes and
 * no change notification.
 */
using System;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
   /// <summary>
   /// Most columns are typed object, so a consumer must check or convert the runtime type before
   /// using them. Only the four date columns are typed as nullable DateTime.
   /// </summary>
   public class SAPData
   {
      public object CAUFVD_AUART { get; set; }
      public object CAUFVD_AUFNR { get; set; }
      public object CAUFVD_KTEXT { get; set; }
      public object CAUFVD_STTXT { get; set; }
      public object CAUFVD_ASTTX { get; set; }
      public object CAUFVD_INGPR { get; set; }
      public object CAUFVD_INNAM { get; set; }
      public object CAUFVD_VAPLZ { get; set; }
      public object CAUFVD_VATXT { get; set; }
      public object T353I_T_ILATX { get; set; }
      public object CAUFVD_ANLZU { get; set; }
      public object T357M_T_ANLZUX { get; set; }
      public object CAUFVD_QMNUM { get; set; }
      public object CAUFVD_PRIOK { get; set; }
      public object RIHAUFK_LIST_PRIOKX { get; set; }
      public object CAUFVD_TPLNR { get; set; }
      public object RIOT_PLTXT { get; set; }
      /// <summary>
      /// The date is nullable, so a missing date stays null instead of becoming DateTime.MinValue.
      /// </summary>
      public DateTime? CAUFVD_GSTRP { get; set; }
      public DateTime? CAUFVD_GLTRP { get; set; }
      public object CAUFVD_REVNR { get; set; }
      public object CAUFVD_ZZPROMAN { get; set; }
      public object CAUFVD_MAUFNR { get; set; }
      public DateTime? RIHAUFK_LIST_ERDAT { get; set; }
      public DateTime? RIHAUFK_LIST_AEDAT { get; set; }
   }
}
