/*
 * Runs xUnit tests on the startup of MyApplication and on the FTestMySQL form's buttons, against a
 * live MySQL table that PonerFilas refills first. Run and the message box block until their window
 * closes, so a Windows Forms timer, which ticks inside their message loop, reads and closes that
 * window.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using TestMySql.My;
using Xunit;

namespace TestMySql.Tests
{
    public class FTestMySQLTests
    {
        private const string Conexion = "SERVER=127.0.0.1;Port=3306;DATABASE=test_db;UID=root;PWD=";

        [Fact]
        public void ElProgramaAbreFTestMySQLYAvisaAlCerrar()
        {
            var aplicacion = new MyApplication();
            bool cerrada = false;
            aplicacion.Shutdown += (s, e) => cerrada = true;
            Form principal = null;
            // Stopping on the first tick makes it fire once; OpenForms[0] is then the main form
            // that Run opened.
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                reloj.Stop();
                principal = Application.OpenForms[0];
                principal.Close();
            };
            reloj.Start();

            // Returns only after the timer closes the form, and then raises Shutdown.
            aplicacion.Run(new string[0]);

            Assert.IsType<FTestMySQL>(principal);
            Assert.True(cerrada);
        }

        [Fact]
        public void CargarConAdapterMuestraLasFilasDeLaTabla()
        {
            PonerFilas("uno", "dos", "tres");
            using (var form = new FTestMySQL())
            {
                form.Show();
                form.BCargarAdapter.PerformClick();
                // A second click must not append rows: three rows are still expected.
                form.BCargarAdapter.PerformClick();

                var tabla = Assert.IsType<DataTable>(form.DGVTest.DataSource);
                // Rows are compared in id order, not in grid order.
                Assert.Equal(new[] { "uno", "dos", "tres" }, Array.ConvertAll(tabla.Select("", "id"), f => (string)f["nombre"]));
            }
        }

        [Fact]
        public void CouotRecMuestraElNumeroDeFilas()
        {
            PonerFilas("uno", "dos");
            using (var form = new FTestMySQL())
            {
                form.Show();
                // Si el procedimiento falla, el siguiente clic debe volver a funcionar
                MySqlHelper.ExecuteNonQuery(Conexion, "RENAME TABLE tbl_name TO tbl_aparte");
                // The finally block restores the table even if the assertion fails; otherwise
                // later tests lose tbl_name.
                try
                {
                    Assert.Throws<MySqlException>(() => form.BCouot.PerformClick());
                }
                finally
                {
                    MySqlHelper.ExecuteNonQuery(Conexion, "RENAME TABLE tbl_aparte TO tbl_name");
                }

                string mensaje = null;
                // PerformClick blocks on the modal box, so this timer polls for it by type name
                // and reads its private text field.
                var reloj = new Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    foreach (Form abierta in Application.OpenForms)
                    {
                        if (abierta.GetType().Name != "MessageBoxForm") continue;
                        reloj.Stop();
                        mensaje = (string)abierta.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(abierta);
                        abierta.Close();
                        return;
                    }
                };
                reloj.Start();

                form.BCouot.PerformClick();

                // The count matches the two rows inserted above.
                Assert.Equal("2", mensaje);
            }
        }

        /// <summary>
        /// Empties tbl_name, then inserts one row per name in argument order on a single
        /// connection.
        /// </summary>
        private static void PonerFilas(params string[] nombres)
        {
            using (var conexion = new MySqlConnection(Conexion))
            {
                conexion.Open();
                new MySqlCommand("DELETE FROM tbl_name", conexion).ExecuteNonQuery();
                foreach (string nombre in nombres)
                {
                    var comando = new MySqlCommand("INSERT INTO tbl_name (nombre) VALUES (@nombre)", conexion);
                    comando.Parameters.AddWithValue("@nombre", nombre);
                    comando.ExecuteNonQuery();
                }
            }
        }
    }
}
