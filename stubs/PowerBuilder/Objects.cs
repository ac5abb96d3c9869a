// Stand-in for the PowerBuilder runtime (Sybase.PowerBuilder), which no registry serves: the objects and the
// session that the generated code in src/ uses, with only the members it calls. Written from those callers;
// not PowerBuilder's own code.
using System;
using System.Linq;
using System.Reflection;

namespace Sybase.PowerBuilder
{
	public abstract class PBPowerObject : MarshalByRefObject
	{
		public IPBSession Session { get; internal set; }

		public virtual void create() { }
		public virtual void destroy() { }
		public PBPowerObject CreateInstance(Type type) => Session.CreateInstance(type);

		// Runs the method marked [PBEvent(name)]; an object without that event does nothing.
		public void TriggerEvent(PBString name)
		{
			var handler = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.GetCustomAttributes<PBEventAttribute>().Any(e => string.Equals(e.Name, name.Value, StringComparison.OrdinalIgnoreCase)));
			handler?.Invoke(this, null);
		}

		// Gives each field that the class's [PBFieldInfoCollection] names its first value.
		protected void _init()
		{
			foreach (var info in GetType().GetCustomAttributes<PBFieldInfoCollectionAttribute>())
				for (int i = 0; i + 2 < info.Fields.Length; i += 3)
					GetType().GetField((string)info.Fields[i]).SetValue(this, Activator.CreateInstance((Type)info.Fields[i + 2], info.Fields[i + 1]));
		}
	}

	public abstract class PBApplication : PBPowerObject
	{
		public static string ApplicationName;
		public PBString AppName;
		public abstract PBError Error { get; set; }
		public abstract PBMessage Message { get; set; }
	}

	public class PBNonVisualObject : PBPowerObject
	{
		// This stand-in registers no shared objects.
		public bool IsSharedObject => false;
		public int FromUnboundedAnyArray(PBUnboundedAnyArray values) => throw new NotSupportedException("this stand-in fills no object from an array");
	}

	public class PBTransaction : PBNonVisualObject
	{
		public PBString DBMS = PBString.DefaultValue;
	}

	public class PBDynamicDescriptionArea : PBNonVisualObject { }
	public class PBDynamicStagingArea : PBNonVisualObject { }
	public class PBError : PBNonVisualObject { }
	public class PBMessage : PBNonVisualObject { }

	public interface IPBSession
	{
		PBApplication CurrentApplication { get; }
		PBPowerObject CreateInstance(Type type);
		void DestroyObject(PBPowerObject o);
	}

	public abstract class PBSessionBase
	{
		public static Assembly MainAssembly;
		public static bool HasPBExtensions;
	}

	public enum RuntimeErrorCode { DllNotFound, EntryPointNotFound }

	public class PBRuntimeError : Exception
	{
		PBRuntimeError(string message) : base(message) { }
		public static void Throw(RuntimeErrorCode code, object[] args) => throw new PBRuntimeError(code + ": " + string.Join(", ", args));
	}
}

namespace Sybase.PowerBuilder.Win
{
	public class PBSession : PBSessionBase, IPBSession
	{
		public static PBSession CurrentSession;
		public PBApplication CurrentApplication { get; private set; }

		// The new session becomes the current one, then makes its application object.
		public static PBSession CreateSession(Type applicationType, string libraryList)
		{
			CurrentSession = new PBSession();
			CurrentSession.CurrentApplication = (PBApplication)CurrentSession.CreateInstance(applicationType);
			return CurrentSession;
		}

		public PBPowerObject CreateInstance(Type type) => CreateInstance(type, true);

		// Makes the object and runs its create event. The flag tells whether the caller is the class's own
		// .NET wrapper; this stand-in makes the object the same way either way.
		public PBPowerObject CreateInstance(Type type, bool fromWrapper)
		{
			var o = (PBPowerObject)Activator.CreateInstance(type, true);
			o.Session = this;
			o.create();
			return o;
		}

		// Runs the object's destroy event.
		public void DestroyObject(PBPowerObject o) => o?.destroy();
	}
}
