using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Peltafen.Compliance.Authorization.Users;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.People;
using Peltafen.Compliance.SosModule;
using Peltafen.Compliance.SosModule.Alyc;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.SosModule.Universal;

namespace Peltafen.Compliance.SosModule.Alyc {
    /// <summary>
    /// Operación
    /// </summary>
    [Table("AlycOperacion", Schema = "Sos")]
    public class SosAlycOperacion : CreationAuditedEntity<string> {

        /// <summary>
        /// Empresa
        /// </summary>
        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// Generada Manualmente (por el usuario) y no por programa
        /// </summary>
        [Required]
        public bool EsManual { get; set; }

        /// <summary>
        /// Expansion (0=Sin Calcular, 1=Corresponde, 2=No corresponde, 3=Completada(Pipeline), 4=Migración DDJJ)
        /// </summary>
        [Required]
        public int Expansion { get; set; }

        /// <summary>
        /// Expansion From ID
        /// </summary>
        [MaxLength(128)]
        public string ExpansionFromId { get; set; }

        /// <summary>
        /// Expansion Configurations
        /// </summary>
        public string ExpansionConfig { get; set; }

        /// <summary>
        /// Acumulator Informations
        /// </summary>
        public string AcumulatorInfo { get; set; }

        /// <summary>
        /// Alert Configurations
        /// </summary>
        public string AlertConfigurations { get; set; }

        /// <summary>
        /// Nro Operacion
        /// </summary>
        [Required]
        [MaxLength(128)]
        public string OperacionNro { get; set; }

        /// <summary>
        /// Tipo Operación
        /// </summary>
        [Required]
        public long OperacionTipoId { get; set; }

        /// <summary>
        /// Fecha
        /// </summary>
        [Required]
        public DateTime FechaOperacion { get; set; }

        /// <summary>
        /// FechaInformacion
        /// </summary>
        [Required]
        public DateTime FechaInformacion { get; set; }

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
        /// Boleto
        /// </summary>
        public long? BoletoId { get; set; }

        /// <summary>
        /// Person
        /// </summary>
        [Required]
        public long PersonId { get; set; }

        /// <summary>
        /// Cuenta
        /// </summary>
        [Required]
        public long CuentaId { get; set; }

        /// <summary>
        /// Producto Universal (Crédito, Djoy, Plazo Fijo, Financiación, TD crédito, TD débito, etc)
        /// </summary>
        public long? ProductoId { get; set; }

        /// <summary>
        /// Origen de Fondos
        /// </summary>
        public long? OrigenFondosId { get; set; }

        /// <summary>
        /// Tipo de Pago
        /// </summary>
        public long? ModalidadPagoId { get; set; }

        /// <summary>
        /// Oficial de la cuenta
        /// </summary>
        public long? OficialCuentaUserId { get; set; }

        /// <summary>
        /// Moneda de Operacion
        /// </summary>
        [Required]
        public long MonedaOperacionId { get; set; }

        /// <summary>
        /// Monto de Operacion (en Moneda de Operación)
        /// </summary>
        [Required]
        public decimal MontoMonedaOperacion { get; set; }

        /// <summary>
        /// Monto de Operacion (en Moneda Local)
        /// </summary>
        [Required]
        public decimal MontoMonedaLocal { get; set; }

        /// <summary>
        /// Coeficiente de Conversion de Moneda Origen (de Moneda Operación) a Moneda Local
        /// </summary>
        public double? Coeficiente { get; set; }

        /// <summary>
        /// Empresa Transacción
        /// </summary>
        [Required]
        public int EmpresaTransaccionId { get; set; }

        /// <summary>
        /// Sucursal Transacción
        /// </summary>
        public int? SucursalTransaccionId { get; set; }

        /// <summary>
        /// País Transaccion
        /// </summary>
        public long? PaisTransaccionId { get; set; }

        /// <summary>
        /// Codigo del banco según el estandar SWIFT
        /// </summary>
        [MaxLength(128)]
        public string CodigoSwift { get; set; }

        /// <summary>
        /// Corresponde a la casa de cambio que da conformidad (ACK)de la operación
        /// </summary>
        [MaxLength(128)]
        public string BancoCorresponsal { get; set; }

        /// <summary>
        /// Banco del país de destino de la operación, es el giro de la remesa
        /// </summary>
        [MaxLength(128)]
        public string BancoGirado { get; set; }

        /// <summary>
        /// Monto - moneda para ConversionAmount, RequestedAmount y FX Rate
        /// </summary>
        [MaxLength(100)]
        public string Cotizacion { get; set; }

        /// <summary>
        /// Beneficiary Identification
        /// </summary>
        [MaxLength(256)]
        public string BeneficiarioIdentification { get; set; }

        /// <summary>
        /// Beneficiary Identification Identification Type (ARG_DNI, PAS, ARG_CUIT)
        /// </summary>
        public long? BeneficiarioIdentificationTypeId { get; set; }

        /// <summary>
        /// Business Rules Identifier
        /// </summary>
        [MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

        /// <summary>
        /// Skip Business Rules
        /// </summary>
        [Required]
        public bool SkipBusinessRules0 { get; set; }

        /// <summary>
        /// Business Rules Controlarr Manual
        /// </summary>
        [Required]
        public bool BusinessRules0 { get; set; }

        /// <summary>
        /// Business Rules ControlarAutomticamentee
        /// </summary>
        [Required]
        public bool BusinessRules1 { get; set; }

        #region References

        /// <summary>
        /// Tipo Operacion (Compra de Activo Institucional, Venta de monedas a un cliente, Compra de divisa a un cliente)
        /// </summary>
        public Descriptive OperacionTipo { get; set; }

        /// <summary>
        /// Boleto that originated this operation, paired with BoletoId by the EF Core naming
        /// convention. BoletoId is nullable, so an operation may exist without a boleto, and Boleto
        /// stays null whenever BoletoId is null. A boleto is unique per CodigoBoleto and TenantId,
        /// so look it up with both values when linking an operation.
        /// </summary>
        public SosAlycBoleto Boleto { get; set; }

        /// <summary>
        /// Person
        /// </summary>
        public Person Person { get; set; }

        /// <summary>
        /// Cuenta
        /// </summary>
        public SosCuenta Cuenta { get; set; }

        /// <summary>
        /// Producto Universal
        /// </summary>
        public Descriptive Producto { get; set; }

        /// <summary>
        /// Origen de Fondos
        /// </summary>
        public Descriptive OrigenFondos { get; set; }

        /// <summary>
        /// Modalidad de Pago
        /// </summary>
        public Descriptive ModalidadPago { get; set; }

        /// <summary>
        /// Oficial de la cuenta
        /// </summary>
        public User OficialCuentaUser { get; set; }

        /// <summary>
        /// Moneda de Operación
        /// </summary>
        public SosMoneda MonedaOperacion { get; set; }

        /// <summary>
        /// Side
        /// </summary>
        public Empresa EmpresaTransaccion { get; set; }

        /// <summary>
        /// Sucursal Transaccion, paired with SucursalTransaccionId by the EF Core naming
        /// convention. The empresa of the transaction is required but the sucursal is not, because
        /// SucursalTransaccionId is nullable. Code reading this navigation must handle null.
        /// </summary>
        public Sucursal SucursalTransaccion { get; set; }

        /// <summary>
        /// Pais Transaccion
        /// </summary>
        public Pais PaisTransaccion { get; set; }
        
        /// <summary>
        /// Beneficiary Identification Type
        /// </summary>
        public IdentificationType BeneficiarioIdentificationType { get; set; }

        #endregion
    }
}
