/*
 * Maps a record with a string key and creation auditing that pairs a full set of operation fields
 * with the time, user and reason of its removal. It has no unique index, so the schema does not
 * block two rows with the same OperacionNro. References are plain id columns with no navigation
 * properties, so loading this entity brings in no related rows.
 */
namespace Peltafen.Compliance.SosModule.Psp
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities.Auditing;

    [Table("PspOperacionDeletion", Schema = "Sos")]
    public class SosPspOperacionDeletion : CreationAuditedEntity<string>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public bool EsManual { get; set; }

        [Required]
        public int Expansion { get; set; }

        [MaxLength(128)]
        public string ExpansionFromId { get; set; }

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

        public long? CuentaId { get; set; }

        public long? ProductoId { get; set; }

        public long? ModalidadPagoId { get; set; }

        public long? CanalOperacionId { get; set; }

        public long? ActividadPersonaId { get; set; }

        [Required]
        public long MonedaOperacionId { get; set; }

        /// <summary>
        /// Both decimal amounts sit beside a nullable double Coeficiente, so a row can be stored
        /// with both amounts and no coefficient.
        /// </summary>
        [Required]
        public decimal MontoMonedaOperacion { get; set; }

        [Required]
        public decimal MontoMonedaLocal { get; set; }

        public double? Coeficiente { get; set; }

        [Required]
        public int EmpresaTransaccionId { get; set; }

        public int? SucursalTransaccionId { get; set; }

        [MaxLength(50)]
        public string TarjetaNro { get; set; }

        public long? PaisOrigenId { get; set; }

        public long? PaisDestinoId { get; set; }

        [MaxLength(50)]
        public string IdTributariaOrigen { get; set; }

        [MaxLength(50)]
        public string IdTributariaDestino { get; set; }

        [MaxLength(50)]
        public string CbuOrigen { get; set; }

        [MaxLength(50)]
        public string CbuDestino { get; set; }

        public long? TipoCbuOrigenId { get; set; }

        public long? TipoCbuDestinoId { get; set; }

        [MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

        /// <summary>
        /// The three flags are required bools, so each maps to a non-null column and is false on a
        /// newly created object.
        /// </summary>
        [Required]
        public bool SkipBusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules1 { get; set; }

        /// <summary>
        /// The deletion time and user id are non-nullable values, and DeletionReason maps to a NOT
        /// NULL column with no length cap.
        /// </summary>
        [Required]
        public DateTime DeletedOnUtc { get; set; }

        [Required]
        public long DeletedByUserId { get; set; }

        [Required]
        public string DeletionReason { get; set; }
    }
}
