namespace TestMySql.My {

    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() {
            this.SaveMySettingsOnExit = true;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = new global::TestMySql.FTestMySQL();
        }

        [global::System.STAThreadAttribute()]
        internal static void Main(string[] args) {
            global::TestMySql.My.MyProject.Application.Run(args);
        }
    }

    internal static class MyProject {

        private static readonly MyApplication m_MyApplication = new MyApplication();

        internal static MyApplication Application {
            get {
                return m_MyApplication;
            }
        }
    }
}
