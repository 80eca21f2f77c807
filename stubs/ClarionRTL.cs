// Stand-in for the Clarion.NET runtime's thread start-up and data binding (namespace Clarion.RTL)
// and for its report data adapter (namespace Clarion.Data).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Clarion.RTL
{
    public static class CThreadSupport
    {
        private static EventHandler s_onStart;
        private static EventHandler s_onFinish;

        public static void AddOnStartHandler(EventHandler handler)
        {
            s_onStart += handler;
        }

        public static void AddOnFinishHandler(EventHandler handler)
        {
            s_onFinish += handler;
        }

        /// <summary>Runs the program's generated __CLA_InternalSupport.*_Startup._Startup(), then the start handlers.</summary>
        public static void OnStart()
        {
            foreach (Type type in Assembly.GetEntryAssembly().GetTypes())
            {
                if (type.Namespace == "Clarion.RTL.__CLA_InternalSupport" && type.Name.EndsWith("_Startup"))
                {
                    type.GetMethod("_Startup").Invoke(null, null);
                }
            }
            s_onStart?.Invoke(null, EventArgs.Empty);
        }

        public static void OnExit()
        {
            s_onFinish?.Invoke(null, EventArgs.Empty);
        }
    }

    public static class CDataBindingSupport
    {
        /// <summary>One column for each field of the record: a string as its text without the padding, a bool as itself.</summary>
        public static PropertyDescriptorCollection GenPropertyList(Type tp)
        {
            List<PropertyDescriptor> columns = new List<PropertyDescriptor>();
            foreach (FieldInfo field in tp.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                columns.Add(new FieldDescriptor(field));
            }
            return new PropertyDescriptorCollection(columns.ToArray());
        }

        private class FieldDescriptor : PropertyDescriptor
        {
            private readonly FieldInfo m_field;

            public FieldDescriptor(FieldInfo field) : base(field.Name, null)
            {
                m_field = field;
            }

            public override Type ComponentType => m_field.DeclaringType;
            public override bool IsReadOnly => false;
            public override Type PropertyType => m_field.FieldType == typeof(ClaString) ? typeof(string) : m_field.FieldType;

            public override object GetValue(object component)
            {
                object value = m_field.GetValue(component);
                return value is ClaString ? RTLProcs.CLIP(value.ToString()) : value;
            }

            public override void SetValue(object component, object value)
            {
                ClaString text = m_field.GetValue(component) as ClaString;
                if (text != null)
                {
                    text.Assign(Convert.ToString(value));
                }
                else
                {
                    m_field.SetValue(component, Equals(value, true));
                }
                OnValueChanged(component, EventArgs.Empty);
            }

            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}

namespace Clarion.Data
{
    /// <summary>A report's data adapter: the report writer's view of the data files, as XML text.</summary>
    public class DynFileAdapter
    {
        public string XmlViewDescriptor { get; set; }
    }
}
