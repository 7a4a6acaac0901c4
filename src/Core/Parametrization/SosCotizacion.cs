/*
 * Maps a coefficient tied to a SosMoneda and a Descriptive quote type in a tenant, with creation
 * auditing and its own soft-delete flag.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;
    using Peltafen.Compliance.Commons;

    [Table("Cotizacion", Schema = "Sos")]
    [Index(nameof(MonedaId), nameof(TipoCotizacionId), nameof(TenantId), IsUnique = true, Name = "UK_SosCotizacion")]
    public class SosCotizacion : CreationAuditedEntity<long>, ISoftDelete
    {
        [Required]
        public long MonedaId { get; set; }

        [Required]
        public long TipoCotizacionId { get; set; }

        [Required]
        public DateTime FechaCotizacion { get; set; }

        [Required]
        public double Coeficiente { get; set; }

        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// This is declared here because CreationAuditedEntity carries no soft-delete column of its
        /// own.
        /// </summary>
        [Required]
        public bool IsDeleted { get; set; }

        public SosMoneda Moneda { get; set; }

        public Descriptive TipoCotizacion { get; set; }
    }
}
