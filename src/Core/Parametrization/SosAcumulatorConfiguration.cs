/*
 * Defines an audited configuration entity that Entity Framework Core maps to the
 * Sos.AcumulatorConfiguration table, along with a comparer that decides when two configurations
 * count as the same. The comparer checks business, name, the period flags, the Mantener counts,
 * RiskLevel, SkipPersonId and SerializedOpTypes. It ignores TenantId, SerializedColumns,
 * Documentation, StartedOnUtc, Id and the audit fields, so rows from different tenants can compare
 * equal.
 */
namespace Peltafen.Compliance.SosModule.Parametrization
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Abp.Domain.Entities.Auditing;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// The unique index covers Name together with TenantId, so one name can appear once per tenant
    /// but can repeat across tenants.
    /// </summary>
    [Table("AcumulatorConfiguration", Schema = "Sos")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_SosAcumulatorConfiguration")]
    public class SosAcumulatorConfiguration : FullAuditedEntity<long>
    {
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// The column is declared as nvarchar(32) rather than as an integer column.
        /// </summary>
        [Required]
        [Column(TypeName = "nvarchar(32)")]
        public SosBusinesses Business { get; set; }

        [Required]
        public bool Diario { get; set; }

        [Required]
        public bool Mensual { get; set; }

        [Required]
        public bool Bimestral { get; set; }

        [Required]
        public bool Trimestral { get; set; }

        [Required]
        public bool Cuatrimestral { get; set; }

        [Required]
        public bool Semestral { get; set; }

        [Required]
        public bool Anual { get; set; }

        /// <summary>
        /// Each Range bound is inclusive and applies only when DataAnnotations validation runs. For
        /// example, this field accepts 0 through 365.
        /// </summary>
        [Required]
        [Range(0, 365)]
        public short MantenerDiario { get; set; }

        [Required]
        [Range(0, 120)]
        public short MantenerMensual { get; set; }

        [Required]
        [Range(0, 60)]
        public short MantenerBimestral { get; set; }

        [Required]
        [Range(0, 40)]
        public short MantenerTrimestral { get; set; }

        [Required]
        [Range(0, 30)]
        public short MantenerCuatrimestral { get; set; }

        [Required]
        [Range(0, 20)]
        public short MantenerSemestral { get; set; }

        [Required]
        [Range(0, 10)]
        public short MantenerAnual { get; set; }

        [Required]
        [Range(0, 5)]
        public int RiskLevel { get; set; }

        [Required]
        public bool SkipPersonId { get; set; }

        /// <summary>
        /// SerializedOpTypes is required and takes part in equality, whereas SerializedColumns
        /// below is optional and not compared.
        /// </summary>
        [Required]
        public string SerializedOpTypes { get; set; }

        public string SerializedColumns { get; set; }

        public string Documentation { get; set; }

        public DateTime? StartedOnUtc { get; set; }
    }

    public class SosAcumulatorConfigurationEqualityComparer : IEqualityComparer<SosAcumulatorConfiguration>
    {
        public bool Equals(SosAcumulatorConfiguration x, SosAcumulatorConfiguration y)
        {
            // Name.Equals is an ordinal, case-sensitive comparison, so "Abc" and "abc" count as
            // different configurations.
            if (!x.Business.Equals(y.Business)
                || !x.Name.Equals(y.Name)
                || x.Diario != y.Diario
                || x.Mensual != y.Mensual
                || x.Bimestral != y.Bimestral
                || x.Trimestral != y.Trimestral
                || x.Cuatrimestral != y.Cuatrimestral
                || x.Semestral != y.Semestral
                || x.Anual != y.Anual
                || x.MantenerDiario != y.MantenerDiario
                || x.MantenerMensual != y.MantenerMensual
                || x.MantenerBimestral != y.MantenerBimestral
                || x.MantenerTrimestral != y.MantenerTrimestral
                || x.MantenerCuatrimestral != y.MantenerCuatrimestral
                || x.MantenerSemestral != y.MantenerSemestral
                || x.MantenerAnual != y.MantenerAnual
                || x.RiskLevel != y.RiskLevel
                || x.SkipPersonId != y.SkipPersonId)
            {
                return false;
            }

            // The == operator compares the strings ordinally, and two null values count as equal.
            return x.SerializedOpTypes == y.SerializedOpTypes;
        }

        public int GetHashCode(SosAcumulatorConfiguration obj)
        {
            // The hash string uses only some of the fields that Equals checks. Equal
            // configurations still produce the same string and therefore the same hash. Two
            // configurations that differ only in Diario or RiskLevel get the same hash, and Equals
            // then tells them apart.
            return $"[{obj.Business.GetHashCode()}][{obj.Name}][{obj.MantenerDiario}, {obj.MantenerMensual}, {obj.MantenerBimestral}, {obj.MantenerTrimestral}, {obj.MantenerCuatrimestral}, {obj.MantenerSemestral}, {obj.MantenerAnual}][{(obj.SkipPersonId ? 1 : 0)}][{obj.SerializedOpTypes}]".GetHashCode();
        }
    }
}
