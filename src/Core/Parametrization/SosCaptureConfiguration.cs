/*
 * Maps a named, tenant-scoped capture configuration for one SosBusinesses value, with its import,
 * alert, risk matrix and schedule settings each held as a serialized string column.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;
    using Peltafen.Compliance.Commons;
    using Peltafen.Compliance.Parameterization;

    [Table("CaptureConfiguration", Schema = "Sos")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_SosCaptureConfiguration")]
    public class SosCaptureConfiguration : FullAuditedEntity<long>
    {
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// The enum is stored in a 32-character nvarchar column rather than an integer one.
        /// </summary>
        [Required]
        [Column(TypeName = "nvarchar(32)")]
        public SosBusinesses Business { get; set; }

        /// <summary>
        /// Only the import settings are required; the other three serialized columns may be null.
        /// </summary>
        [Required]
        public string SerializedImportConfigurations { get; set; }

        public string SerializedAlertConfigurations { get; set; }

        public string SerializedRiskMatrixConfiguration { get; set; }

        public string SerializedScheduleConfiguration { get; set; }
    }
}
