/*
 * Loads every row of one MySQL table into a DataSet through a data adapter and shows it in the
 * grid, and separately runs a stored procedure whose single result appears in a message box. Both
 * button paths call ParametroConexion first, which rebuilds the connection string on the shared
 * MiConexion and sets the table name. The load path replaces whatever table MisDatos held, then
 * MostrarDatos clears control bindings and points the grid at that table by name.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TestMySql
{
    public partial class FTestMySQL
    {
        public FTestMySQL()
        {
            InitializeComponent();
        }


        private void BCargarAdapter_Click(object sender, EventArgs e)
        {
            CargarLaTablaConAdapter();
        }


        // SE DEBE DETERMINAR LOS PARAMETROS DE CONEXION
        private void ParametroConexion()
        {
            // Ajustar los parámetros de conexión con los de tu servidor MySQL
            string miServidor = "127.0.0.1"; // puede ser una IP o un nombre de equipo
            string miPuerto = "3306";
            string miBD = "test_db";                     // nombres de bases de datos en MySQL son sensibles a minus/mayus!
            string miUsuario = "root";
            string miContraseña = "";

            // Reassigned on every call, so both button paths always connect with the values set
            // just above.
            MiConexion.ConnectionString = "SERVER=" + miServidor + ";" + "Port=" + miPuerto + ";" + "DATABASE=" + miBD + ";" + "UID=" + miUsuario + ";" + "PWD=" + miContraseña;
            NombreTablaEnDB = "tbl_name";                // igual comentario que para la BD mas arriba
        }


        private void CargarLaTablaConAdapter()
        {
            // Needed because adding a second table with the same name at the Tables.Add step would
            // throw a duplicate-name exception.
            if (MisDatos.Tables.Count > 0)
                // Si antes se cargó otra tabla, limpiamos el contenedor
                MisDatos.Tables.Clear();

            ParametroConexion();
            var dt = new System.Data.DataTable();
            string consulta = "SELECT * FROM " + NombreTablaEnDB;
            MySqlDataAdapter adaptador = new MySqlDataAdapter(consulta, MiConexion);
            // Fill opens the closed connection itself and returns it to the state it found it in.
            adaptador.Fill(dt);
            // Named after Fill so MostrarDatos can find it by NombreTablaEnDB.
            dt.TableName = NombreTablaEnDB;
            MisDatos.Tables.Add(dt);
            adaptador.Dispose();
            MiConexion.Close();

            // Al cargar el adaptador los controles llenos quedan mal. Se refrescan todos los controles.
            // borro enlaces de, campos
            MostrarDatos();
        }


        private void MostrarDatos()
        {
            foreach (Control c in this.Controls)
            {
                try
                {
                    // Any failure is swallowed by setting and at once clearing the project error,
                    // so the loop carries on.
                    c.DataBindings.Clear();
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError(); // no pasa nada
                }
            }

            // Looking a table up by a name that is absent gives null, which leaves the grid empty.
            DGVTest.DataSource = MisDatos.Tables[NombreTablaEnDB];
        }


        private void BCouot_Click(object sender, EventArgs e)
        {
            ParametroConexion();
            MiConexion.Open();

            var MiComando = MiConexion.CreateCommand();
            MiComando.CommandType = CommandType.StoredProcedure;
            MiComando.CommandText = "ProcTest";

            MySqlParameter par1 = new MySqlParameter("NBRE", MySqlDbType.Int32);
            par1.Direction = ParameterDirection.InputOutput;
            MiComando.Parameters.Add(par1);

            try
            {
                // ExecuteScalar gives the first column of the first row the procedure returns;
                // Conversions.ToString turns it into text.
                MessageBox.Show(Conversions.ToString(MiComando.ExecuteScalar()));
            }
            finally
            {
                // The finally block closes the connection and disposes the command even if
                // execution throws.
                MiConexion.Close();
                MiComando.Dispose();
            }
        }
    }
}
