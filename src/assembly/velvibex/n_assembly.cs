/*
 * Exposes n_assembly to ordinary .NET callers through string parameters. Each method switches into
 * the PowerBuilder session with InitSession, wraps its strings as PBString, calls the inner object
 * and then calls RestoreOldSession. The public constructor first runs InitAssembly so that the
 * session exists.
 */
using c_PBString = Sybase.PowerBuilder.PBString;

namespace velvibex
{
	using System;

	[global::System.Diagnostics.DebuggerStepThrough]
	public class n_assembly
		: global::System.IDisposable
	{
		internal c__n_assembly __nvo__;
		private bool ____disposed____;
		public void Dispose()
		{
			// The flag makes a second Dispose do nothing, so the inner object is destroyed at most
			// once.
			if (____disposed____)
				return;
			____disposed____ = true;
			global::c__assembly.InitSession(this.__nvo__.Session);
			Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(__nvo__);
			global::c__assembly.RestoreOldSession();
		}
		public global::System.MarshalByRefObject InternalControl { get { return __nvo__; } }

		public n_assembly()
		{
			global::c__assembly.InitAssembly();
			// The final argument is true only when the wrapper's type is exactly n_assembly and
			// not a subclass.
			__nvo__ = (c__n_assembly) Sybase.PowerBuilder.Win.PBSession.CurrentSession.CreateInstance(typeof(c__n_assembly), this.GetType().Name == "n_assembly");
			global::c__assembly.RestoreOldSession();
		}

		/// <summary>
		/// Wraps an existing inner object without touching session state.
		/// </summary>
		internal n_assembly(global::c__n_assembly nvo)
		{
			__nvo__ = nvo;
		}

		public virtual string fn_encripta_senha( string p_slogin,  string p_ssenha)
		{
			global::c__assembly.InitSession(this.__nvo__.Session);
			string __result__;
			c_PBString p0 = new c_PBString(p_slogin);
			c_PBString p1 = new c_PBString(p_ssenha);
			
			__result__ = (string) __nvo__.fn_encripta_senha(p0,p1);
			global::c__assembly.RestoreOldSession();
			return __result__;
		}
		public virtual string fn_desencripta_senha( string p_ssenha)
		{
			global::c__assembly.InitSession(this.__nvo__.Session);
			string __result__;
			c_PBString p0 = new c_PBString(p_ssenha);
			
			__result__ = (string) __nvo__.fn_desencripta_senha(p0);
			global::c__assembly.RestoreOldSession();
			return __result__;
		}
	}

}
