/*
 * Checks that parametrization entities persist, that several of them accept a name only once per
 * tenant, and that the acumulator comparer tells compared fields from ignored ones. Both tests
 * start from OperacionTests.NewDatabase, whose moneda and country rows with Id 1 satisfy the
 * foreign keys. Acumulator builds the same baseline on every call.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.SosModule;
using Peltafen.Compliance.SosModule.Parametrization;
using Xunit;

namespace Peltafen.Compliance.Sos.Core.Tests
{
    public class ParametrizationTests
    {
        [Fact]
        public void Parametrization_is_stored_and_names_are_unique_per_tenant()
        {
            using var db = OperacionTests.NewDatabase();
            db.Add(new SosCotizacion { MonedaId = 1, TipoCotizacionId = 1, TenantId = 1, Coeficiente = 1450 });
            db.SaveChanges();
            db.ChangeTracker.Clear();
            // ThenInclude loads the moneda's Country through the cotización, so the assertion
            // checks a two-level relation.
            Assert.NotNull(db.Set<SosCotizacion>().Include(c => c.Moneda).ThenInclude(m => m.Country).Single().Moneda.Country);

            // Each factory builds a new entity of one type from a name and a tenant, so the loop
            // can run the same uniqueness check on all five.
            var byName = new Func<string, int, object>[]
            {
                (name, tenantId) => new SosMoneda { Name = name, TenantId = tenantId, CountryId = 1 },
                (name, tenantId) => new SosUmbral { Name = name, TenantId = tenantId, Value = 10000m },
                (name, tenantId) => new SosCaptureConfiguration { Name = name, TenantId = tenantId, Business = SosBusinesses.Psp, SerializedImportConfigurations = "{}" },
                (name, tenantId) => new SosAperturacionOperacionCuentaPersonConfig { Name = name, TenantId = tenantId, EmpresaId = 1 },
                (name, tenantId) => new SosAcumulatorConfiguration { Name = name, TenantId = tenantId, SerializedOpTypes = "[]" }
            };
            foreach (var create in byName)
            {
                // Nombre differs from the Peso moneda already stored, so the first insert of each
                // type succeeds.
                db.Add(create("Nombre", 1));
                db.SaveChanges();
                db.Add(create("Nombre", 1));
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
                // Clearing drops the rejected duplicate, which would otherwise be retried and make
                // the tenant 2 save fail too.
                db.ChangeTracker.Clear();
                db.Add(create("Nombre", 2));
                db.SaveChanges();
            }
        }

        [Fact]
        public void Acumulator_configuration_round_trips_and_the_comparer_ignores_only_documentation_fields()
        {
            using var db = OperacionTests.NewDatabase();
            db.Add(Acumulator());
            db.SaveChanges();
            db.ChangeTracker.Clear();
            Assert.Equal(SosBusinesses.Cva, db.Set<SosAcumulatorConfiguration>().Single().Business);

            var comparer = new SosAcumulatorConfigurationEqualityComparer();
            var ignored = new Action<SosAcumulatorConfiguration>[]
            {
                a => a.SerializedColumns = "[\"Monto\"]",
                a => a.Documentation = "otra",
                a => a.StartedOnUtc = new DateTime(2026, 1, 1)
            };
            foreach (var change in ignored)
            {
                var other = Acumulator();
                change(other);
                // Separate instances on each side make the comparer, not reference identity,
                // decide equality.
                Assert.True(comparer.Equals(Acumulator(), other));
                // Changing an ignored field must also leave the hash unchanged, since equal
                // objects need equal hash codes.
                Assert.Equal(comparer.GetHashCode(Acumulator()), comparer.GetHashCode(other));
            }

            var compared = new Action<SosAcumulatorConfiguration>[]
            {
                a => a.Business = SosBusinesses.Banking,
                a => a.Name = "Otro",
                a => a.Anual = true,
                a => a.MantenerSemestral = 4,
                a => a.RiskLevel = 5,
                a => a.SkipPersonId = true,
                a => a.SerializedOpTypes = "[3]"
            };
            foreach (var change in compared)
            {
                var other = Acumulator();
                change(other);
                // Only inequality is asserted here, because different objects may still share a
                // hash code.
                Assert.False(comparer.Equals(Acumulator(), other));
            }
        }

        private static SosAcumulatorConfiguration Acumulator()
        {
            return new SosAcumulatorConfiguration
            {
                Name = "Mensual", TenantId = 1, Business = SosBusinesses.Cva, Mensual = true, MantenerMensual = 12,
                RiskLevel = 2, SerializedOpTypes = "[1,2]", SerializedColumns = "[]", Documentation = "doc"
            };
        }
    }
}
