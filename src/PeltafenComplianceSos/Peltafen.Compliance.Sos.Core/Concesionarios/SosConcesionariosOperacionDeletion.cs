/*
 * Defines an Entity Framework entity for the Sos.ConcesionariosOperacionDeletion table, with a
 * string key and creation auditing inherited from ABP's CreationAuditedEntity. It holds the data
 * of an operation: its number, type, dates, person, amounts, invoice and payment breakdown, and
 * business-rule flags. It also holds who deleted that operation, when, and why. The class has no
 * behaviour, so whatever writes a row must fill every Required field itself.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

#endregion

namespace Peltafen.Compliance.SosModule.Concesionarios
{
    /// <summary>
    /// The base class supplies the string Id plus CreationTime and CreatorUserId, so creation
    /// auditing needs no columns declared here.
    /// </summary>
    [Table("ConcesionariosOperacionDeletion", Schema = "Sos")]
    public class SosConcesionariosOperacionDeletion : CreationAuditedEntity<string>
    {
        [Required] public int TenantId { get; set; }
        [Required] public bool EsManual { get; set; }
        [Required] public int Expansion { get; set; }
        [MaxLength(128)] public string ExpansionFromId { get; set; }
        /// <summary>
        /// Columns without MaxLength, such as these strings, are left unbounded in length by this
        /// mapping.
        /// </summary>
        public string ExpansionConfig { get; set; }
        public string AcumulatorInfo { get; set; }
        public string AlertConfigurations { get; set; }
        [MaxLength(128), Required] public string OperacionNro { get; set; }
        [Required] public long OperacionTipoId { get; set; }
        [Required] public System.DateTime FechaOperacion { get; set; }
        [Required] public System.DateTime FechaInformacion { get; set; }
        [Required] public long PersonId { get; set; }
        /// <summary>
        /// Nullable value types map to nullable columns, so rows may leave account, product, branch
        /// and intervening person unset.
        /// </summary>
        public long? CuentaId { get; set; }
        public long? ProductoId { get; set; }
        [Required] public long MonedaOperacionId { get; set; }
        [Required] public decimal MontoMonedaOperacion { get; set; }
        [Required] public decimal MontoMonedaLocal { get; set; }
        [Required] public double Coeficiente { get; set; }
        [Required] public int EmpresaTransaccionId { get; set; }
        public int? SucursalTransaccionId { get; set; }
        public long? PersonIntervinienteId { get; set; }
        [MaxLength(20), Required] public string Dominio { get; set; }
        public System.DateTime? FechaFactura { get; set; }
        [MaxLength(30)] public string NumeroFactura { get; set; }
        [MaxLength(30)] public string NumeroRecibo { get; set; }
        /// <summary>
        /// The payment breakdown amounts are optional, and nothing here checks that they add up to
        /// MontoFactura.
        /// </summary>
        public decimal? MontoFactura { get; set; }
        public decimal? MontoCheque { get; set; }
        public decimal? MontoDeposito { get; set; }
        public decimal? MontoEfectivo { get; set; }
        public decimal? MontoFinanciado { get; set; }
        public decimal? MontoTomaUsado { get; set; }
        public decimal? MontoTransferencia { get; set; }
        [MaxLength(255)] public string Comentarios { get; set; }
        [MaxLength(128)] public string BusinessRulesIdentfier { get; set; }
        [Required] public bool SkipBusinessRules0 { get; set; }
        [Required] public bool BusinessRules0 { get; set; }
        [Required] public bool BusinessRules1 { get; set; }

        /// <summary>
        /// DateTime stores no time zone, so only the Utc suffix in the name says these values must
        /// be written in UTC.
        /// </summary>
        [Required]
        public System.DateTime DeletedOnUtc { get; set; }

        [Required]
        public long DeletedByUserId { get; set; }

        [Required]
        public string DeletionReason { get; set; }
    }
}
