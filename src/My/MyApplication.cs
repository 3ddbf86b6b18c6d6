namespace dtguard.My
{
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [System.STAThread()]
        [System.Diagnostics.DebuggerHidden()]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.MainMenu;
        }
    }
}
