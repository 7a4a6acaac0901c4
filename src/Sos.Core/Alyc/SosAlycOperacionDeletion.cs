/*
 * An entity records a deleted operation: the operation's own fields, plus the time, user and
 * reason of the deletion. Entity Framework maps it to the Sos.AlycOperacionDeletion table. Scalar
 * id columns and the navigation properties below them describe the same relations, and the base
 * class adds a string key and creation-audit columns.
 */
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Peltafen.Compliance.Authorization.Users;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.People;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.SosModule.Universal;

namespace Peltafen.Compliance.SosModule.Alyc
{
	[Table("AlycOperacionDeletion", Schema = "Sos")]
	public class SosAlycOperacionDeletion : CreationAuditedEntity<string>
	{
		#region Auto-generated fields


		[Required]
		public int TenantId { get; set; }

		[Required]
		public bool EsManual { get; set; }

		[Required]
		public int Expansion { get; set; }

		/// <summary>
		/// MaxLength limits both the column width and validation, so longer values are rejected
		/// rather than silently truncated.
		/// </summary>
		[MaxLength(128)]
		public string ExpansionFromId { get; set; }

		public string ExpansionConfig { get; set; }

		public string AcumulatorInfo { get; set; }

		public string AlertConfigurations { get; set; }

		/// <summary>
		/// Required on a string also rejects empty strings by default, so an operation number must
		/// have text.
		/// </summary>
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
		public DateTime FechaConcertacion { get; set; }

		[Required]
		public DateTime FechaLiquidacion { get; set; }

		/// <summary>
		/// A nullable long makes this relation optional, while non-nullable ids such as PersonId
		/// make theirs mandatory.
		/// </summary>
		public long? BoletoId { get; set; }

		[Required]
		public long PersonId { get; set; }

		[Required]
		public long CuentaId { get; set; }

		public long? ProductoId { get; set; }

		public long? OrigenFondosId { get; set; }

		public long? ModalidadPagoId { get; set; }

		public long? OficialCuentaUserId { get; set; }

		[Required]
		public long MonedaOperacionId { get; set; }

		[Required]
		public decimal MontoMonedaOperacion { get; set; }

		[Required]
		public decimal MontoMonedaLocal { get; set; }

		public double? Coeficiente { get; set; }

		[Required]
		public int EmpresaTransaccionId { get; set; }

		public int? SucursalTransaccionId { get; set; }

		public long? PaisTransaccionId { get; set; }

		[MaxLength(128)]
		public string CodigoSwift { get; set; }

		[MaxLength(128)]
		public string BancoCorresponsal { get; set; }

		[MaxLength(128)]
		public string BancoGirado { get; set; }

		[MaxLength(100)]
		public string Cotizacion { get; set; }

		[MaxLength(256)]
		public string BeneficiarioIdentification { get; set; }

		public long? BeneficiarioIdentificationTypeId { get; set; }

		[MaxLength(128)]
		public string BusinessRulesIdentfier { get; set; }

		[Required]
		public bool SkipBusinessRules0 { get; set; }

		[Required]
		public bool BusinessRules0 { get; set; }

		[Required]
		public bool BusinessRules1 { get; set; }
		#endregion

		#region Auditing fields

		/// <summary>
		/// Deletion audit data lives in these separate columns because the base class only tracks
		/// creation.
		/// </summary>
		[Required]
		public DateTime DeletedOnUtc { get; set; }

		[Required]
		public long DeletedByUserId { get; set; }

		/// <summary>
		/// Without a MaxLength this maps to an unbounded text column, while Required still forbids
		/// null or empty reasons.
		/// </summary>
		[Required]
		public string DeletionReason { get; set; }

		#endregion

		#region Navigation properties


		/// <summary>
		/// By Entity Framework naming convention this pairs with OperacionTipoId, and the same
		/// pattern links each navigation below to its id field.
		/// </summary>
		public Descriptive OperacionTipo { get; set; }


		public SosAlycBoleto Boleto { get; set; }


		public Person Person { get; set; }


		public SosCuenta Cuenta { get; set; }


		public Descriptive Producto { get; set; }


		public Descriptive OrigenFondos { get; set; }


		public Descriptive ModalidadPago { get; set; }


		public User OficialCuentaUser { get; set; }


		public SosMoneda MonedaOperacion { get; set; }


		public Empresa EmpresaTransaccion { get; set; }


		public Sucursal SucursalTransaccion { get; set; }


		public Pais PaisTransaccion { get; set; }


		public IdentificationType BeneficiarioIdentificationType { get; set; }


		/// <summary>
		/// Pairs with DeletedByUserId, tying the deletion to an existing user.
		/// </summary>
		public User DeletedByUser { get; set; }
		#endregion
	}
}
