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

    public class ClaOffsetAttribute : Attribute
    {
        public ClaOffsetAttribute(int offset) { Offset = offset; }
        public int Offset { get; }
    }

    public class ClaGroupOffsetAttribute : Attribute
    {
        public ClaGroupOffsetAttribute(int offset) { Offset = offset; }
        public int Offset { get; }
    }

    public class ClaGroupSizeAttribute : Attribute
    {
        public ClaGroupSizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    public class PreAttribute : Attribute
    {
        public PreAttribute(string prefix) { Prefix = prefix; }
        public string Prefix { get; }
    }

    public class FieldValueTypeAttribute : Attribute
    {
        public FieldValueTypeAttribute(EFieldValueType valueType) { ValueType = valueType; }
        public EFieldValueType ValueType { get; }
    }

    public class ClassTypeAttribute : Attribute
    {
        public ClassTypeAttribute(EClassType classType) { ClassType = classType; }
        public EClassType ClassType { get; }
    }

    public class ClaTypeAttribute : Attribute
    {
        public ClaTypeAttribute(EClaType claType) { ClaType = claType; }
        public EClaType ClaType { get; }
    }
}
