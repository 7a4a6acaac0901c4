/*
 * Maps one row of the Sos.SgrOperacionDeletion table as an entity keyed by the string Id it
 * inherits from Entity<string>. It holds an operation's data together with who deleted it, when
 * and why. It links to related records through scalar Id columns, each paired with a navigation
 * property.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.SosModule.Sgr
{
    /// <summary>
    /// The table name and schema are fixed here, so renaming the class leaves the mapped table
    /// unchanged.
    /// </summary>
    [Table("SgrOperacionDeletion", Schema = "Sos")]
    public class SosSgrOperacionDeletion : Entity<string>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public bool EsManual { get; set; }

        [Required]
        public int Expansion { get; set; }

        /// <summary>
        /// The 128-character cap applies to this column only; strings without MaxLength, such as
        /// the three that follow, get no length cap from this class.
        /// </summary>
        [MaxLength(128)]
        public string ExpansionFromId { get; set; }

        public string ExpansionConfig { get; set; }

        public string AcumulatorInfo { get; set; }

        public string AlertConfigurations { get; set; }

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
        public long PersonId { get; set; }


        public long? CuentaId { get; set; }


        public long? ProductoId { get; set; }

        public long? OficialCuentaUserId { get; set; }

        [Required]
        public long MonedaOperacionId { get; set; }

        [Required]
        public decimal MontoMonedaOperacion { get; set; }

        [Required]
        public decimal MontoMonedaLocal { get; set; }

        [Required]
        public double Coeficiente { get; set; }

        [Required]
        public int EmpresaTransaccionId { get; set; }

        public int? SucursalTransaccionId { get; set; }

        [MaxLength(128)]
        public string BusinessRulesIdentfier { get; set; }

        /// <summary>
        /// Nullable, so unlike the required BusinessRules0 and BusinessRules1 flags it can hold no
        /// value at all.
        /// </summary>
        public bool? SkipBusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules0 { get; set; }

        [Required]
        public bool BusinessRules1 { get; set; }

        /// <summary>
        /// Has no matching navigation property, so it stays a plain number rather than a mapped
        /// link to a user.
        /// </summary>
        public long? CreatedByUserId { get; set; }

        [Required]
        public DateTime CreatedOnUtc { get; set; }

        [Required]
        public DateTime DeletedOnUtc { get; set; }

        [Required]
        public long DeletedByUserId { get; set; }

        [Required]
        public string DeletionReason { get; set; }
        #region relations
        /// <summary>
        /// Each navigation pairs with the Id property sharing its prefix, such as Person with
        /// PersonId. Where that Id is nullable, as for Cuenta, Producto, SucursalTransaccion and
        /// OficialCuentaUser, the link is optional.
        /// </summary>
        public Commons.Descriptive OperacionTipo { get; set; }
        public People.Person Person { get; set; }
        public Universal.SosCuenta Cuenta { get; set; }
        public Commons.Descriptive Producto { get; set; }
        public Parametrization.SosMoneda MonedaOperacion { get; set; }
        public Commons.Empresa EmpresaTransaccion { get; set; }
        public Commons.Sucursal SucursalTransaccion { get; set; }
        public Authorization.Users.User DeletedByUser { get; set; }
        public Authorization.Users.User OficialCuentaUser { get; set; }
        #endregion relations
    }
}
