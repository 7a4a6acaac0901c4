using Abp.Domain.Entities.Auditing;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.SosModule.Universal;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.SosModule.Banking
{
	/// <summary>
	/// Representa una tarjeta para persona fisica o juridica
	/// </summary>
	[Table("ProductoTarjeta", Schema = "Sos")]
    public class SosProductoTarjeta : FullAuditedEntity<long>
    {
		#region General

		/// <summary>
		/// Identificador del tenant al que pertenece el registro
		/// </summary>
		[Required]
		public int TenantId { get; set; }

		/// <summary>
		/// Nro de la Tarjeta
		/// </summary>
		[Required]
		[MaxLength(20)]
		public string TarjetaNro { get; set; }
		
		/// <summary>
		/// Tipo de la Tarjeta
		/// </summary>
		[Required]
		public long TarjetaTipoId { get; set; }
		
		/// <summary>
		/// Identificador de la cuenta asociada a la tarjeta
		/// </summary>
		public long? CuentaId { get; set; }

		
		/// <summary>
		/// Identificador de la empresa de compensación
		/// </summary>
		[Required]
		public int EmpresaId { get; set; }

		/// <summary>
		/// Identificador de la sucursal de compensación
		/// </summary>
		public int? SucursalId { get; set; }

		/// <summary>
		/// Nombre de la tarjeta, aplicable a determinadas tarjetas corporativas
		/// </summary>
		[MaxLength(128)]
		public string Nombre { get; set; }

		/// <summary>
		/// Limite de compra
		/// </summary>
		public decimal? Limite { get; set; }
		
		#endregion
		#region Signos de vida 

		/// <summary>
		/// Fecha de Emisión de la tarjeta
		/// </summary>
		public DateTime? FechaEmision { get; set; }

		/// <summary>
		/// Fecha de vencimiento de la tarjeta
		/// </summary>
		public DateTime? FechaVencimiento { get; set; }
		
		/// <summary>
		/// Fecha del último movimiento
		/// </summary>
		public DateTime? FechaUltimoMovimiento { get; set; }
		
		#endregion

		#region Navigation

		public SosCuenta Cuenta { get; set; }
		public Empresa Empresa { get; set; }
		public Sucursal Sucursal { get; set; }

        #endregion
    }
}
