/*
 * Maps a tenant-scoped, fully audited configuration with a name, an optional company link and two
 * filters held as serialized strings.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;
    using Peltafen.Compliance.Commons;

    /// <summary>
    /// The unique index has no filter, so soft-deleted rows still hold their name within the
    /// tenant.
    /// </summary>
    [Table("AperturacionOperacionCuentaPersonConfig", Schema = "Sos")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_SosAperturacionOperacionCuentaPersonConfig")]
    public class SosAperturacionOperacionCuentaPersonConfig : FullAuditedEntity<long>
    {
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        public int? EmpresaId { get; set; }

        /// <summary>
        /// This is unbounded text, unlike the signer filter, which is capped at 50 characters; the
        /// entity parses neither value.
        /// </summary>
        public string SerializedTipoRelacionFilter { get; set; }

        [MaxLength(50)]
        public string SerializedTipoFirmanteFilter { get; set; }

        [Required]
        public int TenantId { get; set; }

        public Commons.Empresa Empresa { get; set; }
    }
}
