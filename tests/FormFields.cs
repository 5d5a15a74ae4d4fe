using System.Reflection;
using System.Windows.Forms;

namespace CyteZo.Tests
{
    /// <summary>A screen's control or field by its name, for driving a screen's handlers.</summary>
    internal static class FormFields
    {
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, System.EventArgs.Empty });
        }
    }
}
