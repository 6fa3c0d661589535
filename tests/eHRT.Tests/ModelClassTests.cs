/*
 * Tests ModelClass against the MySQL database behind the entity model; under Mono the model needs
 * its schema resources registered, which the static constructor does once before any context
 * exists. Each test object empties usuarios, incidencias and dispositivos over a plain
 * MySqlConnection, so every test starts from empty tables, and Seed then adds two users, one
 * reason and the given terminals through enhorawebEntities. The tests check which terminals
 * getAllDevices returns, that a clock-in sent by the Terminal fake becomes an RTGrid row with its
 * spoken message, and that an unknown user or reason gives an error row.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Data.EntityClient;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;

namespace eHRT.Tests
{
    /// <summary>Runs against the enhoraweb database that .ci/run starts, through App.config's connection.</summary>
    public class ModelClassTests
    {
        readonly ModelClass model = new ModelClass();

        static ModelClassTests()
        {
            // Static, so it runs before the first instance of this class is made, and therefore
            // before the model field's initializer creates a ModelClass.
            MonoSchemaResources.Register();
        }

        public ModelClassTests()
        {
            string entity = ConfigurationManager.ConnectionStrings["enhorawebEntities"].ConnectionString;
            // EntityConnectionStringBuilder separates out the provider part, the plain MySQL
            // connection string that the entity connection string wraps.
            using (var connection = new MySqlConnection(new EntityConnectionStringBuilder(entity).ProviderConnectionString))
            {
                connection.Open();
                // xUnit makes a new instance for each test, so this clears the tables before every
                // test.
                new MySqlCommand("DELETE FROM usuarios; DELETE FROM incidencias; DELETE FROM dispositivos", connection).ExecuteNonQuery();
            }
        }

        static dispositivo Device(string nombre, sbyte? deshabilitado, DateTime? deleted)
        {
            // Id 0 leaves the key to the server; the insert then reads the generated key back with
            // LAST_INSERT_ID.
            var device = dispositivo.Createdispositivo(0, 1, 1, nombre);
            device.ip = "127.0.0.1";
            device.deshabilitado = deshabilitado;
            device.deleted_at = deleted;
            return device;
        }

        static void Seed(params dispositivo[] devices)
        {
            using (var db = new enhorawebEntities())
            {
                var user = usuario.Createusuario(0, "JosÃ©");
                user.numero_usuario = 1001;
                user.primer_apellido = "Ruiz";
                user.segundo_apellido = "Gil";
                user.comentario = "Buenos dÃ­as";
                db.AddTousuarios(user);
                // Ana, user 1002, gets no comentario, which the clock-in test uses to check for an
                // empty message.
                var silent = usuario.Createusuario(0, "Ana");
                silent.numero_usuario = 1002;
                db.AddTousuarios(silent);
                var reason = incidencia.Createincidencia(0, "Entrada");
                // Entry number 12 matches the last field of the records the tests send, so those
                // clock-ins resolve to the reason Entrada.
                reason.numero_entrada = 12;
                db.AddToincidencias(reason);
                foreach (var device in devices)
                    db.AddTodispositivos(device);
                db.SaveChanges();
            }
        }

        [Fact]
        public void OnlyEnabledUndeletedTerminalsAreLoaded()
        {
            // One disabled and one deleted terminal: getAllDevices gives null rather than an empty
            // list, and a DeviceControl built over that null must still be made and disposed
            // without throwing.
            Seed(Device("Apagada", 1, null), Device("Borrada", 0, DateTime.Now));
            Assert.Null(model.getAllDevices());
            new DeviceControl(model.getAllDevices()).Dispose();

            Seed(Device("Puerta", 0, null));
            // Once a usable terminal exists, only its name comes back; the two earlier ones stay
            // filtered out.
            Assert.Equal(new[] { "Puerta" }, model.getAllDevices().Select(d => d.nombre));
        }

        [Fact]
        public void ClockInBecomesARowAndItsMessage()
        {
            Seed(Device("Puerta", 0, null));
            var rows = new BlockingCollection<RTGrid>();
            using (var terminal = new Terminal())
            {
                var dc = new DeviceControl(model.getAllDevices());
                // updateGridList returns the whole grid, so Last is the row this clock-in added.
                dc.rtEventDevice += (user, workcode, time, device) => rows.Add(model.updateGridList(user, workcode, time, device).Last());
                try
                {
                    terminal.Accept();
                    terminal.Send("1001,0,0,1,2026,12,13,9,30,15,12");
                    RTGrid row;
                    Assert.True(rows.TryTake(out row, TimeSpan.FromSeconds(10)), "no row arrived");
                    Assert.Equal("José Ruiz Gil", row.Name);
                    Assert.Equal("Buenos días", row.Message);
                    Assert.Equal("Entrada", row.Workcode);
                    Assert.Equal("Puerta", row.Device);
                    Assert.Equal(new DateTime(2026, 12, 13, 9, 30, 15), row.Time);
                    // After a successful clock-in, GetLastTTS gives the user's message.
                    Assert.Equal("Buenos días", model.GetLastTTS());

                    terminal.Send("1002,0,0,1,2026,12,13,9,31,0,12");
                    Assert.True(rows.TryTake(out row, TimeSpan.FromSeconds(10)), "a user with no message gave no row");
                    // A user with no comentario gives an empty message, not null.
                    Assert.Equal("", row.Message);
                }
                finally
                {
                    dc.Dispose();
                }
            }
        }

        [Fact]
        public void UnknownUserOrReasonGivesAnErrorRow()
        {
            Seed();
            var time = new DateTime(2026, 12, 13, 9, 30, 0);
            // A good clock-in comes first, so the null from GetLastTTS below shows that a failed
            // one clears the last message.
            model.updateGridList(1001, 12, time, "Puerta");
            // One case has an unknown user (9999) and one has an unknown reason (99); each is
            // checked against the single seeded user 1001 and reason 12.
            foreach (var rows in new[] { model.updateGridList(9999, 12, time, "Puerta"), model.updateGridList(1001, 99, time, "Puerta") })
            {
                var row = rows.Last();
                Assert.Equal("Error Usuario o Incidencia", row.Name);
                Assert.Equal("Puerta", row.Device);
                // The error row carries the current time, not the time passed in.
                Assert.True((DateTime.Now - row.Time).Duration() < TimeSpan.FromMinutes(1));
                Assert.Null(model.GetLastTTS());
            }
        }
    }
}
