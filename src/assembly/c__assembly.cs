/*
 * Defines the application object that owns a PowerBuilder runtime session, plus the static code
 * that lets outside callers switch into and out of that session. InitAssembly creates the session
 * once. Before doing so it saves the process-wide main assembly, application name, extension flag
 * and current session, and afterwards it records the values the new session runs under.
 * InitSession and RestoreOldSession bracket each call into the session: the first swaps in the new
 * session and those values, and the second puts back the prior session, name and flag. create
 * builds the standard runtime objects and destroy releases them.
 */
#pragma warning disable 0168, 0219, 0414, 1634, 1572, 1573

using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using c_PBString = Sybase.PowerBuilder.PBString;
using c_PBLong = Sybase.PowerBuilder.PBLong;
using c_PBTransaction = Sybase.PowerBuilder.PBTransaction;
using c_PBDynamicDescriptionArea = Sybase.PowerBuilder.PBDynamicDescriptionArea;
using c_PBDynamicStagingArea = Sybase.PowerBuilder.PBDynamicStagingArea;
using c_PBError = Sybase.PowerBuilder.PBError;
using c_PBMessage = Sybase.PowerBuilder.PBMessage;

[PBFieldInfoCollection("AppName", "assembly", typeof(c_PBString), "appruntimeversion", "19.2.0.2728", typeof(c_PBString))]
[PBGroup("assembly", PBGroupType.Application, "", "c:\\controleversao\\smart_bitbucket\\smart_desktop\\assembly\\assembly.pbl", null, "assembly")]
partial class c__assembly : PBApplication
{
	/// <summary>
	/// Version string named by the field info attribute; it starts at the runtime's default string
	/// value.
	/// </summary>
	public c_PBString appruntimeversion = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Instance, "sqlca", null, "assembly", "", "", null, null, "sqlca")]
	public c_PBTransaction sqlca;
	[PBVariable(VariableTypeKind.Instance, "sqlda", null, "assembly", "", "", null, null, "sqlda")]
	public c_PBDynamicDescriptionArea sqlda;
	[PBVariable(VariableTypeKind.Instance, "sqlsa", null, "assembly", "", "", null, null, "sqlsa")]
	public c_PBDynamicStagingArea sqlsa;
	[PBVariable(VariableTypeKind.Instance, "error", null, "assembly", "", "", null, null, "error")]
	public c_PBError error;
	[PBVariable(VariableTypeKind.Instance, "message", null, "assembly", "", "", null, null, "message")]
	public c_PBMessage message;
	/// <summary>
	/// Self-reference to the application object; GetCurrentApplication fills it on first lookup, so
	/// code can reach the application through this field.
	/// </summary>
	[PBVariable(VariableTypeKind.Application, "assembly", null, "assembly", "", "", null, null, "assembly")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public c__assembly assembly;
	[PBVariable(VariableTypeKind.Application, "n_assembly", null, "n_assembly", "", "", null, null, "n_assembly")]
	public c__n_assembly n_assembly;
	[PBVariable(VariableTypeKind.Application, "vl_cst_encryptor", null, "vl_cst_encryptor", "", "", null, null, "vl_cst_encryptor")]
	public c__vl_cst_encryptor vl_cst_encryptor;

	/// <summary>
	/// Shared variable s_nlimite of vl_cst_encryptor is stored on the application object, so one
	/// value is shared by every instance of that type within the session.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "s_nlimite", null, "vl_cst_encryptor", "", "", null, null, "s_nlimite")]
	public c_PBLong vl_cst_encryptor_16__s_nlimite_9 = PBLong.DefaultValue;

	public c__assembly()
	{
		this._init();
	}

	/// <summary>
	/// Returns null when the session has no current application or it is of another type; otherwise
	/// it sets the assembly field to the object itself if that field is still unset.
	/// </summary>
	public new static c__assembly GetCurrentApplication()
	{
		c__assembly ApplicationObject = ((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).CurrentApplication as c__assembly;
		if (ApplicationObject != null && ApplicationObject.assembly == null)
			ApplicationObject.assembly = ApplicationObject;
		return ApplicationObject;
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override PBError Error
	{
		get { return this.error; }
		set { this.error = value; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override PBMessage Message
	{
		get { return this.message; }
		set { this.message = value; }
	}

	[PBEvent("create")]
	public override void create()
	{
		AppName = new c_PBString("assembly");
		// Each standard object is made through CreateInstance so it belongs to this application's
		// session; destroy hands the same five back to Session.DestroyObject.
		message = (c_PBMessage)CreateInstance(typeof(c_PBMessage));
		sqlca = (c_PBTransaction)CreateInstance(typeof(c_PBTransaction));
		sqlda = (c_PBDynamicDescriptionArea)CreateInstance(typeof(c_PBDynamicDescriptionArea));
		sqlsa = (c_PBDynamicStagingArea)CreateInstance(typeof(c_PBDynamicStagingArea));
		error = (c_PBError)CreateInstance(typeof(c_PBError));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		Session.DestroyObject(this.sqlca);
		Session.DestroyObject(this.sqlda);
		Session.DestroyObject(this.sqlsa);
		Session.DestroyObject(this.error);
		Session.DestroyObject(this.message);
	}

	private static Assembly _oldAssembly;
	private static string _oldAppName;
	private static bool _oldHasExt;
	private static Assembly _newAssembly;
	private static string _newAppName;
	private static bool _newHasExt;
	public static Sybase.PowerBuilder.Win.PBSession _session = null;
	public static Sybase.PowerBuilder.Win.PBSession _oldSession = null;

	/// <summary>
	/// Once a session exists, later calls only switch into it through InitSession and return. The
	/// first call instead saves the values belonging to whatever ran before, so RestoreOldSession
	/// can put them back.
	/// </summary>
	public static void InitAssembly()
	{
		try
		{
			if (_session != null)
			{
				InitSession(_session);
				return;
			}

			_oldAssembly = PBSessionBase.MainAssembly;
			_oldAppName = PBApplication.ApplicationName;
			_oldHasExt = PBSessionBase.HasPBExtensions;
			_oldSession = Sybase.PowerBuilder.Win.PBSession.CurrentSession;

			// Name and extension flag are set before CreateSession so the session is built under
			// this application's identity.
			PBApplication.ApplicationName = "assembly";
			PBSessionBase.HasPBExtensions = false;

			PBSessionBase.MainAssembly = Assembly.GetExecutingAssembly();
			_session = Sybase.PowerBuilder.Win.PBSession.CreateSession(typeof(c__assembly), "assembly.pbd");
			// Called for its side effect of wiring the assembly self-reference on the new
			// application object.
			GetCurrentApplication();

			// Captured after creation so later InitSession calls reapply exactly what
			// CreateSession left in place.
			_newAssembly = PBSessionBase.MainAssembly;
			_newAppName = PBApplication.ApplicationName;
			_newHasExt = PBSessionBase.HasPBExtensions;
		}
		catch (Exception ex)
		{
			// Exceptions are shown in a message box and not rethrown, so the caller continues, and
			// _session stays null if creation failed.
			MessageBox.Show(ex.ToString());
		}
	}
	/// <summary>
	/// Needs InitAssembly to have run first, because the main assembly, name and flag come from the
	/// _new fields it fills. Only one previous session is kept, so each call replaces the one
	/// RestoreOldSession returns to.
	/// </summary>
	public static void InitSession(IPBSession session)
	{
		_oldSession = Sybase.PowerBuilder.Win.PBSession.CurrentSession;
		Sybase.PowerBuilder.Win.PBSession.CurrentSession = (Sybase.PowerBuilder.Win.PBSession)session;
		PBSessionBase.MainAssembly = _newAssembly;
		PBApplication.ApplicationName = _newAppName;
		PBSessionBase.HasPBExtensions = _newHasExt;
	}

	/// <summary>
	/// With no saved session the current one is left as it is; the application name and extension
	/// flag are reset either way.
	/// </summary>
	public static void RestoreOldSession()
	{
		if (_oldSession != null)
		{
			Sybase.PowerBuilder.Win.PBSession.CurrentSession = _oldSession;
		}
		PBApplication.ApplicationName = _oldAppName;
		PBSessionBase.HasPBExtensions = _oldHasExt;
	}
}
