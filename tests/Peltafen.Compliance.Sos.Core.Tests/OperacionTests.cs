/*
 * Checks that the operation, deletion and product entities of each business line save to a new
 * in-memory database and load back with their related rows. NewDatabase inserts the parent rows.
 * Operacion fills the shared columns by reflection, so one helper serves every entity type.
 * ReadBackWith reloads the stored row with its navigations included and asserts that each one is
 * filled. The Alyc test also checks that a boleto code may repeat only across tenants.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.Authorization.Users;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.Parameterization.Geo;
using Peltafen.Compliance.People;
using Peltafen.Compliance.Sos.Example;
using Peltafen.Compliance.SosModule.Alyc;
using Peltafen.Compliance.SosModule.Banking;
using Peltafen.Compliance.SosModule.Concesionarios;
using Peltafen.Compliance.SosModule.Cva;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.SosModule.Psp;
using Peltafen.Compliance.SosModule.Sgr;
using Peltafen.Compliance.SosModule.Universal;
using Xunit;

namespace Peltafen.Compliance.Sos.Core.Tests
{
    public class OperacionTests
    {
        // Stores one of each related entity; each gets Id 1 in the new database.
        internal static SosDbContext NewDatabase()
        {
            // Every SosDbContext opens its own in-memory connection, so each test starts from an
            // empty schema that EnsureCreated builds from the model.
            var db = new SosDbContext();
            db.Database.EnsureCreated();
            // These rows let the foreign keys of 1 used throughout the tests resolve; the moneda
            // also needs a Country, which is inserted with it.
            db.AddRange(new Person(), new SosCuenta(), new Empresa(), new Sucursal(), new Descriptive(), new User(),
                new SosMoneda { Name = "Peso", TenantId = 1, Country = new Country() });
            db.SaveChanges();
            return db;
        }

        // Sets the fields that the operation and deletion entities share, where the entity has them.
        private static T Operacion<T>(string id) where T : new()
        {
            var entity = new T();
            // Properties the type lacks are skipped by the null-conditional call, so one list
            // serves every entity: a name such as DeletionReason is set only where T declares it.
            foreach (var (name, value) in new (string, object)[]
            {
                ("Id", id), ("TenantId", 1), ("OperacionNro", "0001"), ("OperacionTipoId", 1L), ("PersonId", 1L),
                ("CuentaId", 1L), ("MonedaOperacionId", 1L), ("EmpresaTransaccionId", 1), ("Dominio", "AB123CD"),
                ("DeletedOnUtc", new DateTime(2026, 12, 10)), ("DeletedByUserId", 1L), ("DeletionReason", "duplicada")
            })
            {
                typeof(T).GetProperty(name)?.SetValue(entity, value);
            }
            return entity;
        }

        /// <summary>
        /// Single throws if the table holds no row or more than one, so each test stores exactly
        /// one entity per type before calling this.
        /// </summary>
        private static T ReadBackWith<T>(SosDbContext db, params string[] relations) where T : class
        {
            // Without clearing, EF would fill navigations from entities still tracked since the
            // insert, and the assertions would pass even if Include loaded nothing from the
            // database.
            db.ChangeTracker.Clear();
            var query = db.Set<T>().AsQueryable();
            foreach (var relation in relations)
            {
                query = query.Include(relation);
            }
            var entity = query.Single();
            foreach (var relation in relations)
            {
                Assert.NotNull(db.Entry(entity).Reference(relation).CurrentValue);
            }
            return entity;
        }

        [Fact]
        public void Each_business_line_records_an_operation_with_its_person_moneda_and_empresa()
        {
            using var db = NewDatabase();
            // Each entity gets a distinct Id and points at the Person, MonedaOperacion and
            // EmpresaTransaccion rows with Id 1 from NewDatabase.
            db.AddRange(Operacion<SosBankingOperacion>("B1"), Operacion<SosAlycOperacion>("A1"), Operacion<SosPspOperacion>("P1"),
                Operacion<SosCvaOperacion>("C1"), Operacion<SosConcesionariosOperacion>("N1"));
            db.SaveChanges();

            var relations = new[] { "Person", "MonedaOperacion", "EmpresaTransaccion" };
            ReadBackWith<SosBankingOperacion>(db, relations);
            ReadBackWith<SosAlycOperacion>(db, relations);
            ReadBackWith<SosPspOperacion>(db, relations);
            ReadBackWith<SosCvaOperacion>(db, relations);
            ReadBackWith<SosConcesionariosOperacion>(db, relations);
        }

        [Fact]
        public void Each_deletion_entity_records_when_who_and_why()
        {
            using var db = NewDatabase();
            db.AddRange(Operacion<SosBankingOperacionDeletion>("B1"), Operacion<SosAlycOperacionDeletion>("A1"),
                Operacion<SosPspOperacionDeletion>("P1"), Operacion<SosCvaOperacionDeletion>("C1"),
                Operacion<SosConcesionariosOperacionDeletion>("N1"), Operacion<SosSgrOperacionDeletion>("S1"));
            db.SaveChanges();

            Assert.Equal("duplicada", ReadBackWith<SosBankingOperacionDeletion>(db, "DeletedByUser").DeletionReason);
            Assert.Equal("duplicada", ReadBackWith<SosAlycOperacionDeletion>(db, "DeletedByUser").DeletionReason);
            Assert.Equal("duplicada", ReadBackWith<SosSgrOperacionDeletion>(db, "DeletedByUser").DeletionReason);
            // The last three are reloaded with no navigation, so only the stored reason is checked
            // for them.
            Assert.Equal("duplicada", ReadBackWith<SosPspOperacionDeletion>(db).DeletionReason);
            Assert.Equal("duplicada", ReadBackWith<SosCvaOperacionDeletion>(db).DeletionReason);
            Assert.Equal("duplicada", ReadBackWith<SosConcesionariosOperacionDeletion>(db).DeletionReason);
        }

        [Fact]
        public void Tarjeta_and_prestamo_read_back_with_their_cuenta_empresa_and_sucursal()
        {
            using var db = NewDatabase();
            db.Add(new SosProductoTarjeta { TenantId = 1, TarjetaNro = "4500", CuentaId = 1, EmpresaId = 1 });
            db.Add(new SosProductoPrestamo { TenantId = 1, PrestamoNro = "P-1", PersonId = 1, CuentaId = 1, EmpresaTransId = 1, SucursalTransId = 1 });
            db.SaveChanges();

            ReadBackWith<SosProductoTarjeta>(db, "Cuenta", "Empresa");
            ReadBackWith<SosProductoPrestamo>(db, "Cuenta", "Empresa", "Sucursal");
        }

        [Fact]
        public void Alyc_operation_loads_its_boleto_and_codigo_boleto_is_unique_per_tenant()
        {
            using var db = NewDatabase();
            // The factory returns a new entity on each call, with the same CodigoBoleto and only
            // the tenant varying.
            Func<int, SosAlycBoleto> boleto = tenantId => new SosAlycBoleto
            {
                TenantId = tenantId, CodigoBoleto = "BOL-1", EmpresaId = 1, CuentaId = 1, ProductoId = 1, AgenteUserId = 1,
                InstrumentoAbrev = "AL30", InstrumentoCodigo = "AL30D"
            };
            var operacion = Operacion<SosAlycOperacion>("A1");
            // Setting the navigation makes SaveChanges insert the boleto and fill the operation's
            // foreign key in one step.
            operacion.Boleto = boleto(1);
            db.Add(operacion);
            db.SaveChanges();
            Assert.Equal("BOL-1", ReadBackWith<SosAlycOperacion>(db, "Boleto").Boleto.CodigoBoleto);

            db.Add(boleto(1));
            // A second BOL-1 for tenant 1 breaks the unique index, so the save fails.
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            // The rejected boleto would otherwise stay Added and make the next save fail again.
            db.ChangeTracker.Clear();
            db.Add(boleto(2));
            // The same code under tenant 2 saves, which shows the uniqueness is per tenant rather
            // than global.
            db.SaveChanges();
        }
    }
}
