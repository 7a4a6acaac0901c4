using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using Peltafen.Compliance.Authorization.Users;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.People;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.SosModule.Universal;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.SosModule.Banking
{
	/// <summary>
	/// Representa una operacion bancaria eliminada
	/// </summary>
	[Table("BankingOperacionDeletion", Schema = "Sos")]
    public class SosBankingOperacionDeletion : Entity<string>
    {		
		#region General

		/// <summary>
		/// Identificador del tenant al que pertenece el registro
		/// </summary>
		[Required]
		public int TenantId { get; set; }

		/// <summary>
		/// Identifica si la operación se registro en forma manual o automática
		/// </summary>
		[Required]
		public bool EsManual { get; set; }
		
		/// <summary>
		/// Indica en que tipo de expansión o entidad se ha creado la operación. Se utiliza para busca por operaciones por cliente o cuenta
		/// </summary>
		[Required]
		public int Expansion { get; set; }

		/// <summary>
		/// Indica en que expansión o entiedad se ha creado la operación. Esta información se utiliza como reerencia para Expansion.
		/// </summary>
		[MaxLength(128)]
		public string ExpansionFromId { get; set; }

		/// <summary>
		/// Indica información adicional relacionado al contexto o configuración de la extension o entidad en que se ha creado la operación
		/// </summary>
        public string ExpansionConfig { get; set; }

		/// <summary>
		/// Almacena información de los acumuladores involucrados o afectados por la operación
		/// </summary>
        public string AcumulatorInfo { get; set; }

		/// <summary>
		/// Almacena información de las reglas de alertas ejecutadas como resultado de la operación
		/// </summary>
        public string AlertConfigurations { get; set; }

		#endregion
		#region Operación

		/// <summary>
		/// Numero de la Operacion
		/// </summary>
		[Required]
		[MaxLength(128)]
		public string OperacionNro { get; set; }

		/// <summary>
		/// Tipo de la Operacion
		/// </summary>
		[Required]
		public long OperacionTipoId { get; set; }
		
		/// <summary>
		/// Fecha y Hora de la operacion
		/// </summary>
		[Required]
		public DateTime FechaOperacion { get; set; }

		/// <summary>
		/// Identifica la fecha del sistema de la operacion. La informacion se envia AMBOS
		/// </summary>
		[Required]
		public DateTime FechaInformacion { get; set; }

		/// <summary>
		/// Identificador de la persona que realiza la operación
		/// </summary>
		[Required]
		public long PersonId { get; set; }

		/// <summary>
		/// Identificador de la cuenta que originó la operación bancaria
		/// </summary>
		public long? CuentaId { get; set; }

		/// <summary>
		/// Identificador de la cuenta destino de la operación bancaria
		/// </summary>
		public long? CuentaDestinoId { get; set; }

		/// <summary>
		/// Identificador del tipo de producto de la operación
		/// </summary>
		public long? ProductoId { get; set; }

		/// <summary>
		/// Identificador de los canales de realizacion de operacion
		/// </summary>
		public long? CanalOperacionId { get; set; }

		/// <summary>
		/// Identificador del modalidad de pago o instrumento de la operación
		/// </summary>
		public long? ModalidadPagoId { get; set; }

		/// <summary>
		/// Identificador del origen de los fondos de la operación
		/// </summary>
		public long? OrigenFondosId { get; set; }

		/// <summary>
		/// Identificador del motivo de la operación
		/// </summary>
		public long? MotivoOperacionId { get; set; }

		/// <summary>
		/// Identificador del usuario / oficial de cuenta que ejecutó la operación bancaria
		/// </summary>
		public long? OficialCuentaUserId { get; set; }

		#endregion
		#region Montos

		/// <summary>
		/// Identificador de la moneda de operación
		/// </summary>
		[Required]
		public long MonedaOperacionId { get; set; }

		/// <summary>
		/// Monto de la operación en Moneda de Operación (USD, EUR, etc.)
		/// </summary>
		[Required]
		public decimal MontoMonedaOperacion { get; set; }

		/// <summary>
		/// Monto de la Operación en Moneda Local (AR$)
		/// </summary>
		[Required]
		public decimal MontoMonedaLocal { get; set; }

		/// <summary>
		/// Cotizacion de la moneda. Si la operacion es AR$ debe cargarse 1.00
		/// </summary>
		[Required]
		public double Coeficiente { get; set; }
		#endregion
		
		#region Identificación/ubicación de transaccion

		/// <summary>
		/// Identificador de la empresa que realizó la transacción
		/// </summary>
		[Required]
		public int EmpresaTransaccionId { get; set; }

		/// <summary>
		/// Identificador de la sucursal  que realizó la transacción
		/// </summary>
		public int? SucursalTransaccionId { get; set; }

		#endregion
		#region Información adicional para determinados tipos de operaciones - Rutas

		/// <summary>
		/// Identificador del tipo de ruta que determina la operación
		/// </summary>
		public long? TipoRutaId { get; set; }

		/// <summary>
		/// Código o nro de ruta que determina la operación
		/// </summary>
		[MaxLength(200)]
		public string CodigoRuta { get; set; }

		/// <summary>
		/// Nro de banco corresponsal
		/// </summary>
		[MaxLength(50)]
		public string BancoCorresponsal { get; set; }

		/// <summary>
		/// Nro o código de banco destino de la operación
		/// </summary>
		[MaxLength(50)]
		public string BancoDestino { get; set; }

		/// <summary>
		/// Nro o código de banco girado de la operación
		/// </summary>
		[MaxLength(50)]
		public string BancoGirado { get; set; }

		/// <summary>
		/// Nro de cheque
		/// </summary>
		[MaxLength(50)]
		public string NroCheque { get; set; }

		#endregion
		#region Localización

		/// <summary>
		/// Identificador del pais de origen de la operacion
		/// </summary>
		public long? PaisOrigenId { get; set; }

		/// <summary>
		/// Identificador de la provincia de origen de la operacion
		/// </summary>
		public long? ProvinciaOrigenId { get; set; }

		/// <summary>
		/// Identificador del pais de destino de la operacion
		/// </summary>
		public long? PaisDestinoId { get; set; }

		/// <summary>
		/// Identificador de la provincia de destino de la operacion
		/// </summary>
		public long? ProvinciaDestinoId { get; set; }

		#endregion
		#region Extensiones

		/// <summary>
		/// Identificador del tipo de CBU
		/// </summary>
		public long? TipoCbuOrigenId { get; set; }

		/// <summary>
		/// Numero del CBU origen
		/// </summary>
		[MaxLength(50)]
		public string CbuOrigen { get; set; }

		/// <summary>
		/// Identificador del tipo de CBU
		/// </summary>
		public long? TipoCbuDestinoId { get; set; }

		/// <summary>
		/// Numero del CBU destino
		/// </summary>
		[MaxLength(50)]
		public string CbuDestino { get; set; }

		/// <summary>
		/// Identificador del tipo de datos requerido en la identificación del documento
		/// </summary>
		public long? BeneficiarioTipoIdentificacionId { get; set; }

		/// <summary>
		/// Identificación del documento
		/// </summary>
		[MaxLength(128)]
		public string BeneficiarioIdentificacion { get; set; }

		/// <summary>
		/// Indica le tipo de persona del beneficiario
		/// </summary>
		public byte? BeneficiarioPersonType { get; set; }

		/// <summary>
		/// Nombre o denominación recibida
		/// </summary>
		[MaxLength(128)]
		public string BeneficiarioDenominacion { get; set; }

		#endregion
		#region Para uso con cliente banca por internet

		/// <summary>
		/// ID del dispositivo a partir del cual se realiza la operacion
		/// </summary>
		[MaxLength(50)]
		public string Dispositivo { get; set; }

		/// <summary>
		/// Dirección IP del dispositivo con el cual se accede
		/// </summary>
		[MaxLength(50)]
		public string DispositivoIP { get; set; }

		/// <summary>
		/// Identificador del producto tarjeta relacionado a la operación
		/// </summary>
		public long? ProductoTarjetaId { get; set; }

		/// <summary>
		/// Identificador del producto prestamo relacionado a la operación
		/// </summary>
		public long? ProductoPrestamoId { get; set; }

		#endregion
		#region Para uso de pagos 

		/// <summary>
		/// Capital
		/// </summary>
		public decimal? Capital { get; set; }
		
		/// <summary>
		/// Interes
		/// </summary>
		public decimal? Interes { get; set; }
		
		/// <summary>
		/// Iva
		/// </summary>
		public decimal? Iva { get; set; }

		#endregion
		#region Campos auxiliares para el usuario

		/// <summary>
		/// Campo de texto plano libre para el ingreso automático de datos arbitrarios por parte del sistema o comentarios por parte del usuario
		/// </summary>
		[MaxLength(500)]
        public string Comentarios { get; set; }

		#endregion
		#region Control de Business Rules

		/// <summary>
		/// Identificador único de grupo de ejecucíon de reglas de negocios. En caso de familia de operaciones ayuda a identificar que todas las operaciones de la misma pertenecen a la misma relacion. Si tiene valor, es posible que las reglas de negocios asociadas a la operación deban ejecutarse se manera diferente.
		/// </summary>
		[MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

		/// <summary>
		/// los comandos se deben saltear ejecución de reglas por parte del proceso invocador
		/// </summary>
		public bool? SkipBusinessRules0 { get; set; }

		/// <summary>
		/// indica que es el primer comando de la ejecución paralela de reglas de  de negocios asociado a un Business Rules Identfier
		/// </summary>
		[Required]
		public bool BusinessRules0 { get; set; }
		
		/// <summary>
		/// Indica que es el segundo comando de la ejecución paralela de reglas de  de negocios asociado a un Business Rules Identfier
		/// </summary>
		[Required]
		public bool BusinessRules1 { get; set; }

		#endregion
		#region Auditoria

		/// <summary>
		/// Fecha y hora de alta
		/// </summary>
		[Required]
		public DateTime CreatedOnUtc { get; set; }

		/// <summary>
		/// Identificador del usuario que realizó el alta
		/// </summary>
		public long? CreatedByUserId { get; set; }

		/// <summary>
		/// Fecha y hora de baja
		/// </summary>
		[Required]
		public DateTime DeletedOnUtc { get; set; }

		/// <summary>
		/// Identificador del usuario que realizó la baja
		/// </summary>
		[Required]
		public long DeletedByUserId { get; set; }

		/// <summary>
		/// Motivo de Eliminación
		/// </summary>
		[Required]
		public string DeletionReason { get; set; }

		#endregion

		#region Navigation

		public Descriptive OperacionTipo { get; set; }
		public Person Person { get; set; }
		public SosCuenta Cuenta { get; set; }
		public Descriptive Producto { get; set; }
		public User OficialCuentaUser { get; set; }
		public SosMoneda MonedaOperacion { get; set; }
		public Empresa EmpresaTransaccion { get; set; }
		public Sucursal SucursalTransaccion { get; set; }
		public User DeletedByUser { get; set; }

        #endregion
    }
}
