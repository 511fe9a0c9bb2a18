using System.Reflection;
using Xunit;

namespace Tests.Common.Forms
{
    public class frmSample : System.Windows.Forms.Form { }

    public class FormObjectTests
    {
        [Fact]
        public void getClassName_names_the_form_type_inside_its_assembly()
        {
            var obj = new DBL.Form_Object { Form_Name = " Common.Forms.frmSample ", AssemblyName = "Tests", ExternalAssembly = true };
            Assert.Equal(typeof(frmSample), Assembly.Load(obj.AssemblyName).GetType(obj.getClassName));
        }
    }
}
