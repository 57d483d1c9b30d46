using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic.CompilerServices;

namespace TestMySql
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FTestMySQL : System.Windows.Forms.Form
    {

        private MySql.Data.MySqlClient.MySqlConnection MiConexion = new MySql.Data.MySqlClient.MySqlConnection();
        private System.Data.DataSet MisDatos = new System.Data.DataSet();
        private string NombreTablaEnDB;
        private MySql.Data.MySqlClient.MySqlCommand MiComando = new MySql.Data.MySqlClient.MySqlCommand();

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BCargarAdapter")]
        private System.Windows.Forms.Button _BCargarAdapter;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("DGVTest")]
        private System.Windows.Forms.DataGridView _DGVTest;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("BCouot")]
        private System.Windows.Forms.Button _BCouot;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.BCargarAdapter = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.DGVTest = new System.Windows.Forms.DataGridView();
            this.BCouot = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVTest)).BeginInit();
            this.SuspendLayout();
            // 
            // BCargarAdapter
            // 
            this.BCargarAdapter.Location = new System.Drawing.Point(493, 36);
            this.BCargarAdapter.Name = "BCargarAdapter";
            this.BCargarAdapter.Size = new System.Drawing.Size(84, 38);
            this.BCargarAdapter.TabIndex = 25;
            this.BCargarAdapter.Text = "Cargar con Adapter";
            this.BCargarAdapter.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(20, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(154, 13);
            this.Label1.TabIndex = 23;
            this.Label1.Text = "DataGridView con toda la tabla";
            // 
            // DGVTest
            // 
            this.DGVTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVTest.Location = new System.Drawing.Point(21, 36);
            this.DGVTest.Name = "DGVTest";
            this.DGVTest.Size = new System.Drawing.Size(433, 219);
            this.DGVTest.TabIndex = 11;
            // 
            // BCouot
            // 
            this.BCouot.Location = new System.Drawing.Point(499, 159);
            this.BCouot.Name = "BCouot";
            this.BCouot.Size = new System.Drawing.Size(77, 38);
            this.BCouot.TabIndex = 26;
            this.BCouot.Text = "Couot Rec";
            this.BCouot.UseVisualStyleBackColor = true;
            // 
            // FTestMySQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 284);
            this.Controls.Add(this.BCouot);
            this.Controls.Add(this.BCargarAdapter);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DGVTest);
            this.Name = "FTestMySQL";
            this.Text = "TestMySQL";
            ((System.ComponentModel.ISupportInitialize)(this.DGVTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.Button BCargarAdapter
        {
            get
            {
                return _BCargarAdapter;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = new System.EventHandler(BCargarAdapter_Click);
                if (_BCargarAdapter != null)
                {
                    _BCargarAdapter.Click -= EventHandler;
                }
                _BCargarAdapter = value;
                if (_BCargarAdapter != null)
                {
                    _BCargarAdapter.Click += EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridView DGVTest
        {
            get
            {
                return _DGVTest;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DGVTest = value;
            }
        }
        internal virtual System.Windows.Forms.Button BCouot
        {
            get
            {
                return _BCouot;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = new System.EventHandler(BCouot_Click);
                if (_BCouot != null)
                {
                    _BCouot.Click -= EventHandler;
                }
                _BCouot = value;
                if (_BCouot != null)
                {
                    _BCouot.Click += EventHandler;
                }
            }
        }
    }

}
