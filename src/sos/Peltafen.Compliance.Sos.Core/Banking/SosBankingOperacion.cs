/*
 * Holds one banking operation as a persisted record, mapped to the BankingOperacion table in the
 * Sos schema, with a string key and the creation audit fields that ABP's CreationAuditedEntity
 * adds. Its scalar columns carry the operation number, type, dates, holder, amounts, company and
 * branch, transfer routing, beneficiary, device, loan breakdown and business-rule flags. Several
 * Id columns share a name prefix with a navigation property, which Entity Framework's naming
 * convention pairs as a foreign key and its related entity.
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

namespace Peltafen.Compliance.SosModule.Banking
{
    /// <summary>
    /// The table name and schema are fixed here, so renaming the class does not rename the table.
    /// </summary>
    [Table(name: "BankingOperacion", Schema = "Sos")]
    public class SosBankingOperacion : CreationAuditedEntity<string>
    {
        #region Parámetros generales de la operación

        /// <summary>
        /// On a non-nullable value type such as this int, [Required] never fails validation,
        /// because the default zero already counts as a value. The column is not null because the
        /// type cannot hold null.
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        [Required]
        public bool EsManual { get; set; }

        [Required]
        public int Expansion { get; set; }

        /// <summary>
        /// Limited to 128 characters, the same limit as OperacionNro and BusinessRulesIdentfier.
        /// </summary>
        [MaxLength(128)]
        public string ExpansionFromId { get; set; }

        /// <summary>
        /// This string and the next two declare no MaxLength, so their column size is left to the
        /// provider's default string mapping.
        /// </summary>
        public string ExpansionConfig { get; set; }

        public string AcumulatorInfo { get; set; }

        public string AlertConfigurations { get; set; }

        #endregion


        #region Datos de la operación

        [Required]
        [MaxLength(128)]
        public string OperacionNro { get; set; }

        [Required]
        public long OperacionTipoId { get; set; }


        [Required]
        public DateTime FechaOperacion { get; set; }

        [Required]
        public DateTime FechaInformacion { get; set; }

        #endregion

        #region Datos del titular

        [Required]
        public long PersonId { get; set; }

        #endregion

        #region Datos de productos y tarjetas
        /// <summary>
        /// A null here means the operation has no linked account, and the Cuenta navigation then
        /// stays null as well.
        /// </summary>
        public long? CuentaId { get; set; }

        public long? CuentaDestinoId { get; set; }

        public long? ProductoId { get; set; }

        public long? CanalOperacionId { get; set; }

        public long? ModalidadPagoId { get; set; }

        public long? OrigenFondosId { get; set; }

        public long? MotivoOperacionId { get; set; }

        public long? OficialCuentaUserId { get; set; }

        #endregion

        #region Detalle operaciones

        [Required]
        public long MonedaOperacionId { get; set; }

        /// <summary>
        /// This is the amount in the currency named by MonedaOperacionId. MontoMonedaLocal is
        /// stored separately, and this class does not compute it from Coeficiente.
        /// </summary>
        [Required]
        public decimal MontoMonedaOperacion { get; set; }

        [Required]
        public decimal MontoMonedaLocal { get; set; }

        /// <summary>
        /// Stored as a double, unlike the decimal amounts around it, so it is subject to binary
        /// floating-point rounding.
        /// </summary>
        [Required]
        public double Coeficiente { get; set; }

        #endregion

        #region Transacción

        [Required]
        public int EmpresaTransaccionId { get; set; }

        public int? SucursalTransaccionId { get; set; }

        #endregion

        #region Transferencias
        public long? TipoRutaId { get; set; }

        [MaxLength(200)]
        public string CodigoRuta { get; set; }

        [MaxLength(50)]
        public string BancoCorresponsal { get; set; }

        [MaxLength(50)]
        public string BancoDestino { get; set; }

        [MaxLength(50)]
        public string BancoGirado { get; set; }

        [MaxLength(50)]
        public string NroCheque { get; set; }

        public long? PaisOrigenId { get; set; }

        public long? ProvinciaOrigenId { get; set; }

        public long? PaisDestinoId { get; set; }

        public long? ProvinciaDestinoId { get; set; }

        public long? TipoCbuOrigenId { get; set; }

        [MaxLength(50)]
        public string CbuOrigen { get; set; }

        public long? TipoCbuDestinoId { get; set; }

        [MaxLength(50)]
        public string CbuDestino { get; set; }

        public long? BeneficiarioTipoIdentificacionId { get; set; }

        [MaxLength(128)]
        public string BeneficiarioIdentificacion { get; set; }

        public byte? BeneficiarioPersonType { get; set; }

        [MaxLength(128)]
        public string BeneficiarioDenominacion { get; set; }
        #endregion

        #region Transferencias Electronicas
        [MaxLength(50)]
        public string Dispositivo { get; set; }

        [MaxLength(50)]
        public string DispositivoIP { get; set; }
        #endregion

        #region Datos de producto Tarjetas
        public long? ProductoTarjetaId { get; set; }
        #endregion

        #region Datos de producto Préstamos
        public long? ProductoPrestamoId { get; set; }

        /// <summary>
        /// These loan fields are nullable, so operations without a loan product can leave Capital,
        /// Interes and Iva empty.
        /// </summary>
        public decimal? Capital { get; set; }

        public decimal? Interes { get; set; }

        public decimal? Iva { get; set; }
        #endregion

        #region Comentario del usuario
        [MaxLength(500)]
        public string Comentarios { get; set; }
        #endregion


        #region Reglas de negocio aplicables

        [MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

        /// <summary>
        /// Like the other required bools, this one always passes validation, because false is a
        /// valid value. The business-rule flags therefore default to false unless they are set.
        /// </summary>
        [Required]
        public bool SkipBusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules1 { get; set; }

        #endregion


        #region Campos de sólo lectura
        /// <summary>
        /// Each navigation below pairs with the Id property that has the same prefix, for example
        /// Person with PersonId, which Entity Framework uses by convention as its foreign key.
        /// SucursalTransaccion pairs with the nullable SucursalTransaccionId, so that link is
        /// optional.
        /// </summary>
        public Descriptive OperacionTipo { get; set; }

        public Person Person { get; set; }

        public SosCuenta Cuenta { get; set; }

        public Descriptive Producto { get; set; }

        public User OficialCuentaUser { get; set; }

        public SosMoneda MonedaOperacion { get; set; }

        public Empresa EmpresaTransaccion { get; set; }

        public Sucursal SucursalTransaccion { get; set; }

        #endregion
    }
}
