// Stand-in for the attributes of the Clarion.NET runtime (namespace Clarion) that the generated code applies:
// plain attributes that keep their arguments.
using System;

namespace Clarion
{
    public enum EFieldValueType { Field }
    public enum EClassType { Type, Record }
    public enum EClaType { String }

    public class ProgramAttribute : Attribute { }
    public class GlobalClassAttribute : Attribute { }
    public class NotTypeOnlyAttribute : Attribute { }
    public class NonProcAttribute : Attribute { }

    /// <summary>An attribute that keeps its one argument.</summary>
    public abstract class ClaValueAttribute : Attribute
    {
        protected ClaValueAttribute(object value) { Value = value; }
        public object Value { get; }
    }

    public class ClaOffsetAttribute : ClaValueAttribute { public ClaOffsetAttribute(int offset) : base(offset) { } }
    public class ClaGroupOffsetAttribute : ClaValueAttribute { public ClaGroupOffsetAttribute(int offset) : base(offset) { } }
    public class ClaGroupSizeAttribute : ClaValueAttribute { public ClaGroupSizeAttribute(int size) : base(size) { } }
    public class PreAttribute : ClaValueAttribute { public PreAttribute(string prefix) : base(prefix) { } }
    public class FieldValueTypeAttribute : ClaValueAttribute { public FieldValueTypeAttribute(EFieldValueType valueType) : base(valueType) { } }
    public class ClassTypeAttribute : ClaValueAttribute { public ClassTypeAttribute(EClassType classType) : base(classType) { } }
    public class ClaTypeAttribute : ClaValueAttribute { public ClaTypeAttribute(EClaType claType) : base(claType) { } }
}
