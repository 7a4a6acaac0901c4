using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.People;
using Peltafen.Compliance.SosModule.Universal;

namespace Peltafen.Compliance.SosModule.Banking
{
	/// <summary>
	/// Representa un prestamo para persona fisica o juridica
	/// </summary>
	[Table("ProductoPrestamo", Schema = "Sos")]
    public class SosProductoPrestamo : FullAuditedEntity<long>
    {
		#region General

		/// <summary>
		/// Identificador del tenant al que pertenece el registro
		/// </summary>
		[Required]
		public int TenantId { get; set; }

		/// <summary>
		/// Nro del prestamo
		/// </summary>
		[Required]
		[MaxLength(30)]
		public string PrestamoNro { get; set; }

		/// <summary>
		/// Tipo del prestamo
		/// </summary>
		[Required]
		public long PrestamoTipoId { get; set; }

		/// <summary>
		/// Fecha de otorgamiento 
		/// </summary>
		[Required]
		public DateTime FechaOtorgamiento { get; set; }

		/// <summary>
		/// Fecha de finalizacion 
		/// </summary>
		[Required]
		public DateTime FechaFinalizacion { get; set; }

		/// <summary>
		/// Monto 
		/// </summary>
		[Required]
		public decimal Monto { get; set; }

		/// <summary>
		/// Plazo en meses
		/// </summary>
		[Required]
		public int PlazoMeses { get; set; }

		/// <summary>
		/// Tna (tasa de interes nominal anual)
		/// </summary>
		public decimal? Tna { get; set; }

		/// <summary>
		/// Tea (tasa efectiva anual)
		/// </summary>
		public decimal? Tea { get; set; }

		/// <summary>
		/// Tem (tasa efectiva mensual)
		/// </summary>
		public decimal? Tem { get; set; }

		/// <summary>
		/// Cft (costo financiero total)
		/// </summary>
		public decimal? Cft { get; set; }

		/// <summary>
		/// Total => Cuota x meses
		/// </summary>
		public decimal? Total { get; set; }

		/// <summary>
		/// Saldo
		/// </summary>
		public decimal? Saldo { get; set; }

		/// <summary>
		/// Arrepentimiento
		/// </summary>
		public bool? Arrepentimiento { get; set; }

		/// <summary>
		/// Precancelacion
		/// </summary>
		public bool? Precancelacion { get; set; }

		/// <summary>
		/// Activo
		/// </summary>
		public bool? Activo { get; set; }

		#endregion
		#region Identificación/ubicación de transaccion

		/// <summary>
		/// Identificador de la persona titular del prestamo
		/// </summary>
		[Required]
		public long PersonId { get; set; }

		/// <summary>
		/// Identificador de la cuenta de debito
		/// </summary>
		[Required]
		public long CuentaId { get; set; }

		/// <summary>
		/// Identificador de los canales de realizacion de operacion
		/// </summary>
		[Required]
		public long CanalOperacionId { get; set; }

		/// <summary>
		/// Identificador de la empresa en que se origina el prestamo
		/// </summary>
		[Required]
		public int EmpresaTransId { get; set; }

		/// <summary>
		/// Identificador de la sucursal en que se origina el prestamo
		/// </summary>
		public int? SucursalTransId { get; set; }

		#endregion
		#region Campos auxiliares

		/// <summary>
		/// Campo de texto plano libre para el ingreso automático de datos arbitrarios por parte del sistema o comentarios por parte del usuario
		/// </summary>
		[MaxLength(250)]
		public string Comentarios { get; set; }

		#endregion

		#region Navigation

		public Person Person { get; set; }
		public SosCuenta Cuenta { get; set; }
		[ForeignKey(nameof(EmpresaTransId))]
		public Empresa Empresa { get; set; }
		[ForeignKey(nameof(SucursalTransId))]
		public Sucursal Sucursal { get; set; }

        #endregion
    }
}
