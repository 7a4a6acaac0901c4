/*
 * Maps a named decimal value per tenant with full auditing; the unique index on Name and TenantId
 * lets each name appear once per tenant, soft-deleted rows included.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;

    [Table("Umbral", Schema = "Sos")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_SosUmbral")]
    public class SosUmbral : FullAuditedEntity<long>
    {
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        [Required]
        public decimal Value { get; set; }

        [Required]
        public int TenantId { get; set; }
    }
}
