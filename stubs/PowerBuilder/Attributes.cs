// Stand-in for the PowerBuilder runtime (Sybase.PowerBuilder), which no registry serves: the attributes that
// describe the generated code in src/. Only PBEvent and PBFieldInfoCollection are read (by TriggerEvent and _init).
// Written from those callers; not PowerBuilder's own code.
using System;

namespace Sybase.PowerBuilder
{
	public enum PBGroupType { Application, NonVisualObject, UserObject }
	public enum VariableTypeKind { Instance, Application, Shared, InstanceVariable }
	public enum PBModifier { None, Public, Private }
	public enum PBFunctionType { Method, InstanceFunction, ExternalFunction }

	public class PBGroupAttribute : Attribute
	{
		public PBGroupAttribute(string name, PBGroupType type, string unused1, string library, object unused2, string application) { }
	}

	public class PBVariableAttribute : Attribute
	{
		public PBVariableAttribute(VariableTypeKind kind, string name, object unused1, string group, string unused2, string unused3, object unused4, object unused5, string fieldName) { }
		public PBVariableAttribute(VariableTypeKind kind, string name, object unused1, string group, object initialValue, Type type, PBModifier modifier, string initializer) { }
	}

	public class PBFunctionAttribute : Attribute
	{
		public PBFunctionAttribute(string name, string[] argumentTypes, PBModifier modifier, PBFunctionType type) { }
		public PBFunctionAttribute(string name, string[] argumentTypes, PBModifier modifier, PBFunctionType type, string library) { }
	}

	public class PBConstantAttribute : Attribute { }

	public class PBEventAttribute : Attribute
	{
		public readonly string Name;
		public PBEventAttribute(string name) { Name = name; }
	}

	// Triples of a field's name, its first value and its type.
	public class PBFieldInfoCollectionAttribute : Attribute
	{
		public readonly object[] Fields;
		public PBFieldInfoCollectionAttribute(params object[] fields) { Fields = fields; }
	}
}
