using System;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.SosModule.Universal;
using Peltafen.Compliance.Authorization.Users;

namespace Peltafen.Compliance.SosModule.Alyc {

    /// <summary>
    /// Transaccion realizada en mercado de valores / ALYC
    /// </summary>
    /// <remarks>Note: Embudo/Funnel/Pipeline</remarks>
    [Table("AlycBoleto", Schema = "Sos")]
    [Index(nameof(CodigoBoleto), nameof(TenantId), IsUnique = true, Name = "UK_SosAlycBoleto")]
    public class SosAlycBoleto : FullAuditedEntity<long> {
        /// <summary>
        /// Empresa
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// Codigo Boleto
        /// </summary>
        [Required]
        [MaxLength(128)]
        public string CodigoBoleto { get; set; }

        /// <summary>
        /// Fecha Informacion
        /// </summary>
        [Required]
        public DateTime FechaInformacion { get; set; }

        /// <summary>
        /// Empresa
        /// </summary>
        [Required]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Cuenta
        /// </summary>
        [Required]
        public long CuentaId { get; set; }

        /// <summary>
        /// Producto Universal (Crédito, Djoy, Plazo Fijo, Financiación, TD crédito, TD débito, etc)
        /// </summary>
        [Required]
        public long ProductoId { get; set; }

        /// <summary>
        /// Agente
        /// </summary>
        [Required]
        public long AgenteUserId { get; set; }

        /// <summary>
        /// Importe total (sin intereses, sin gastos, etc)
        /// </summary>
        [Required]
        public decimal Bruto { get; set; }

        /// <summary>
        /// Importe total (con intereses y gastos)
        /// </summary>
        [Required]
        public decimal Neto { get; set; }

        /// <summary>
        /// Precio
        /// </summary>
        [Required]
        public decimal Precio { get; set; }

        /// <summary>
        /// Cantidad de instrumentos
        /// </summary>
        [Required]
        public int Cantidad { get; set; }

        /// <summary>
        /// FechaConcertacion
        /// </summary>
        [Required]
        public DateTime FechaConcertacion { get; set; }

        /// <summary>
        /// FechaLiquidacion
        /// </summary>
        [Required]
        public DateTime FechaLiquidacion { get; set; }

        /// <summary>
        /// ImporteDerechoBolsa
        /// </summary>
        public decimal? ImporteDerechoBolsa { get; set; }

        /// <summary>
        /// ImporteDerechoMercado
        /// </summary>
        public decimal? ImporteDerechoMercado { get; set; }

        /// <summary>
        /// PorcentajeArancel
        /// </summary>
        public int? PorcentajeArancel { get; set; }

        /// <summary>
        /// PorcentajeDerechoBolsa
        /// </summary>
        public int? PorcentajeDerechoBolsa { get; set; }

        /// <summary>
        /// PorcentajeDerechoMercado
        /// </summary>
        public int? PorcentajeDerechoMercado { get; set; }

        /// <summary>
        /// Instrumento
        /// </summary>
        [Required]
        [MaxLength(30)]
        public string InstrumentoAbrev { get; set; }
        
        /// <summary>
        /// Instrumento
        /// </summary>
        [Required]
        [MaxLength(128)]
        public string InstrumentoCodigo { get; set; }

        /// <summary>
        /// Al Portador
        /// </summary>
        [Required]
        public bool AlPortador { get; set; }

        /// <summary>
        /// Nominativo Endosable
        /// </summary>
        [Required]
        public bool NominativoEndosable { get; set; }

        #region Referencias

        /// <summary>
        /// Empresa
        /// </summary>
        public Empresa Empresa { get; set; }

        /// <summary>
        /// Cuenta
        /// </summary>
        public SosCuenta Cuenta { get; set; }

        /// <summary>
        /// Producto Universal
        /// </summary>
        public Descriptive Producto { get; set; }
        
        /// <summary>
        /// Agente
        /// </summary>
        public User AgenteUser{ get; set; }

        #endregion

    }
}
