namespace DBL
{
    /// <summary>A form that a menu item opens, as stored in the permissions table.</summary>
    public class Form_Object
    {
        public string Form_Name { get; set; }
        public object Options { get; set; }
        public string frmFilter { get; set; }
        public string AssemblyName { get; set; }
        public bool ExternalAssembly { get; set; }

        /// <summary>The form's full type name: the assembly's root namespace, then Form_Name.</summary>
        public string getClassName => AssemblyName.Trim() + "." + Form_Name.Trim();
    }
}
