namespace TestMySql.My {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static bool addedHandler;
        
        private static object addedHandlerLockObject = new object();

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
            if (global::TestMySql.My.MyProject.Application.SaveMySettingsOnExit) {
                global::TestMySql.My.MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default {
            get {
                if (!addedHandler) {
                    global::System.Threading.Monitor.Enter(addedHandlerLockObject);
                    try {
                        if (!addedHandler) {
                            global::TestMySql.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(addedHandlerLockObject);
                    }
                }
                return defaultInstance;
            }
        }

        public MySettings() {
        }
    }

    internal static class MySettingsProperty {

        internal static global::TestMySql.My.MySettings Settings {
            get {
                return global::TestMySql.My.MySettings.Default;
            }
        }
    }
}
