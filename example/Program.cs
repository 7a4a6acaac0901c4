/*
 * Runs a two-part demonstration. First it saves one banking operation, together with its person,
 * account, company, branch, type and currency, into a new SosDbContext, then reads it back with
 * every navigation included and prints it. Then it builds three accumulator configurations from
 * one helper and prints what the equality comparer reports for two pairs.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.SosModule;
using Peltafen.Compliance.SosModule.Banking;
using Peltafen.Compliance.SosModule.Parametrization;
using Peltafen.Compliance.Commons;
using Peltafen.Compliance.People;
using Peltafen.Compliance.Parameterization.Geo;
using Peltafen.Compliance.SosModule.Universal;

namespace Peltafen.Compliance.Sos.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var db = new SosDbContext())
            {
                // EnsureCreated builds the tables from the model, which registers each library
                // type with a Table attribute, so the insert below has tables to write to.
                db.Database.EnsureCreated();

                // Add walks the object graph, so this currency and its new Country are inserted
                // along with the operation.
                var moneda = new SosMoneda { Name = "Dolar", Symbol = "USD", TenantId = 1, Country = new Country() };
                db.Add(new SosBankingOperacion
                {
                    Id = "OP-1",
                    TenantId = 1,
                    OperacionNro = "0001",
                    FechaOperacion = new DateTime(2026, 12, 1),
                    FechaInformacion = new DateTime(2026, 12, 2),
                    MontoMonedaOperacion = 1000m,
                    MontoMonedaLocal = 1450000m,
                    Coeficiente = 1450,
                    Person = new Person(),
                    Cuenta = new SosCuenta(),
                    EmpresaTransaccion = new Empresa(),
                    SucursalTransaccion = new Sucursal(),
                    OperacionTipo = new Descriptive(),
                    MonedaOperacion = moneda
                });
                db.SaveChanges();
                // Detaching everything makes the next query load new instances from the database
                // instead of returning the tracked objects, so the output shows data that was read
                // back.
                db.ChangeTracker.Clear();

                // Each Include is needed because the query fills no navigation otherwise, and the
                // prints below dereference all of them. Single expects exactly the one row added
                // above.
                var operacion = db.Set<SosBankingOperacion>()
                    .Include(o => o.Person).Include(o => o.Cuenta).Include(o => o.EmpresaTransaccion)
                    .Include(o => o.SucursalTransaccion).Include(o => o.OperacionTipo)
                    .Include(o => o.MonedaOperacion).ThenInclude(m => m.Country)
                    .Single();
                Console.WriteLine($"Operacion {operacion.Id} nro {operacion.OperacionNro}: {operacion.MontoMonedaOperacion} {operacion.MonedaOperacion.Symbol} ({operacion.MonedaOperacion.Name}, country {operacion.MonedaOperacion.Country.Id})");
                Console.WriteLine($"  person {operacion.Person.Id}, cuenta {operacion.Cuenta.Id}, empresa {operacion.EmpresaTransaccion.Id}, sucursal {operacion.SucursalTransaccion.Id}, tipo {operacion.OperacionTipo.Id}");
            }

            // The first pair differs only in Documentation; the second differs only in
            // MantenerMensual, 12 against 24.
            var comparer = new SosAcumulatorConfigurationEqualityComparer();
            var mensual = Acumulator("Documentado");
            var otraDocumentacion = Acumulator("Otra documentacion");
            var otroMantener = Acumulator("Documentado");
            otroMantener.MantenerMensual = 24;
            Console.WriteLine($"Only Documentation differs: equal = {comparer.Equals(mensual, otraDocumentacion)}");
            Console.WriteLine($"MantenerMensual differs: equal = {comparer.Equals(mensual, otroMantener)}");
        }

        private static SosAcumulatorConfiguration Acumulator(string documentation)
        {
            return new SosAcumulatorConfiguration
            {
                Name = "Mensual por persona",
                TenantId = 1,
                Business = SosBusinesses.Banking,
                Mensual = true,
                MantenerMensual = 12,
                RiskLevel = 2,
                SerializedOpTypes = "[1,2]",
                Documentation = documentation
            };
        }
    }
}
