/*
 * Holds one row of the Sos.CvaOperacionDeletion table: the column values of an operation record
 * together with when, by whom and why it was deleted. As a CreationAuditedEntity<string>, it
 * carries a string primary key plus creation time and creator user id fields.
 */
namespace Peltafen.Compliance.SosModule.Cva
{
    using Abp.Domain.Entities.Auditing;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("CvaOperacionDeletion", Schema = "Sos")]
    public class SosCvaOperacionDeletion : CreationAuditedEntity<string>
    {
        /// <summary>
        /// Required on a non-nullable value type never fails validation, since such a property
        /// always holds a value; the non-null column comes from the type itself.
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        [Required]
        public bool EsManual { get; set; }

        [Required]
        public int Expansion { get; set; }

        [MaxLength(128)]
        public string ExpansionFromId { get; set; }

        /// <summary>
        /// Strings with no MaxLength, like this one and the two below, map to columns of unbounded
        /// length.
        /// </summary>
        public string ExpansionConfig { get; set; }

        public string AcumulatorInfo { get; set; }
        public string AlertConfigurations { get; set; }

        [Required]
        [MaxLength(128)]
        public string OperacionNro { get; set; }

        [Required]
        public long OperacionTipoId { get; set; }

        [Required]
        public DateTime FechaOperacion { get; set; }

        [Required]
        public DateTime FechaInformacion { get; set; }

        [Required]
        public long PersonId { get; set; }

        /// <summary>
        /// Nullable ids, here and below, map to nullable columns, so these links may be absent.
        /// </summary>
        public long? CuentaId { get; set; }

        public long? ProductoId { get; set; }

        public long? OrigenFondosId { get; set; }

        [Required]
        public long ModalidadPagoId { get; set; }

        public long? CanalOperacionId { get; set; }

        [Required]
        public long MonedaOperacionId { get; set; }

        [Required]
        public decimal MontoMonedaOperacion { get; set; }

        [Required]
        public decimal MontoMonedaLocal { get; set; }

        /// <summary>
        /// This is a double, unlike the decimal amounts above, so decimal fractions may not be
        /// stored exactly.
        /// </summary>
        [Required]
        public double Coeficiente { get; set; }

        [Required]
        public int EmpresaTransaccionId { get; set; }

        public int? SucursalTransaccionId { get; set; }

        public long? IdentificacionConcesionarioId { get; set; }

        public long? ProvinciaConcesionarioId { get; set; }

        public long? VehiculoTipoId { get; set; }

        [MaxLength(30)]
        public string VehiculoModelo { get; set; }

        [MaxLength(30)]
        public string VehiculoVersion { get; set; }

        [MaxLength(500)]
        public string Comentarios { get; set; }

        [MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

        // Complementarios no ORG

        [Required]
        public bool SkipBusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules1 { get; set; }

        /// <summary>
        /// DateTime does not enforce UTC, so callers must supply a UTC value to match the name.
        /// </summary>
        [Required]
        public DateTime DeletedOnUtc { get; set; }

        [Required]
        public long DeletedByUserId { get; set; }

        /// <summary>
        /// Required on a string rejects null and, by default, empty strings during validation.
        /// </summary>
        [Required]
        public string DeletionReason { get; set; }
    }
}
