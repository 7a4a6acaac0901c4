/*
 * Maps a named currency entry per tenant, linked to a Country, with creation auditing and an
 * explicit IsDeleted flag for soft deletion.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;
    using Peltafen.Compliance.Parameterization.Geo;

    [Table("Moneda", Schema = "Sos")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_Moneda")]
    public class SosMoneda : CreationAuditedEntity<long>, ISoftDelete
    {
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        [MaxLength(10)]
        public string Symbol { get; set; }

        [Required]
        public long CountryId { get; set; }

        [Required]
        public int TenantId { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public Country Country { get; set; }
    }
}
