using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BradeZo.Framework;
using Ralsabex.FarApi;
using Xunit;

namespace NAVnet4.Tests
{
    /// <summary>
    /// The API session the tool's start opens for its window (NAVnet4TZT, sensor callbacks to the
    /// radar command log), in a folder of its own; Api.End runs once per process. The API's
    /// watchdog thread checks 10 s after the start, so the tests of this session stay short.
    /// </summary>
    public sealed class UnitSession : IDisposable
    {
        public UnitSession()
        {
            string folder = Path.Combine(Path.GetTempPath(), "navnet4_tests");
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            Api.Initialize("D:\\Preferences\\PreferencesLorsatro\\", null, RadarGet.SensorCommandCallback, null, RalsabexApiMode.NAVnet4TZT, new AsyncInvoker());
        }

        public void Dispose()
        {
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            {
                form.Close();
            }
            Api.End();
        }

        /// <summary>Calls a form's private event handler as its control does.</summary>
        public static void Click(object form, string handler)
        {
            Type type = form.GetType();
            while (type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
            {
                type = type.BaseType;
            }
            type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>The value shown for an id in a value window.</summary>
        public static string Value(ValueListForm form, string id)
        {
            foreach (ListViewItem item in Field<ListView>(form, "listView1").Items)
            {
                if (item.Text == id)
                {
                    return item.SubItems[1].Text;
                }
            }
            return null;
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            return null;
        }
    }

    [CollectionDefinition("Unit")]
    public class UnitCollection : ICollectionFixture<UnitSession> { }
}
