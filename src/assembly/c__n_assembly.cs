/*
 * Provides two password routines built on vl_cst_encryptor. fn_encripta_senha joins login and
 * password and passes the result to of_md5, returning whatever that call writes back.
 * fn_desencripta_senha seeds an encryptor with a placeholder as long as the input, runs of_decrypt
 * with a fixed key and returns of_getraw. Each call creates its own encryptor and destroys it
 * before returning.
 */
#pragma warning disable 0168, 0219, 0414, 1634, 1572, 1573

using Sybase.PowerBuilder;
using c_PBString = Sybase.PowerBuilder.PBString;
using c_PBAny = Sybase.PowerBuilder.PBAny;

[PBGroup("n_assembly", PBGroupType.NonVisualObject, "", "c:\\controleversao\\smart_bitbucket\\smart_desktop\\assembly\\assembly.pbl", null, "assembly")]
partial class c__n_assembly : PBNonVisualObject
{
	[PBFunction("fn_encripta_senha", new string[] { "string", "string" }, PBModifier.Public, PBFunctionType.Method)]
	public virtual c_PBString fn_encripta_senha( c_PBString p_slogin,  c_PBString p_ssenha)
	{
		#region PowerScript code
		c_PBString r_senha = PBString.DefaultValue;
		c_PBString lc_raw = PBString.DefaultValue;
		c_PBString lc_error = PBString.DefaultValue;
		c__vl_cst_encryptor lnv_encryptor = null;

		// Preset to the input password, so if of_md5 leaves the reference argument unchanged, the
		// plain password is what comes back.
		r_senha = p_ssenha;
		lnv_encryptor = (c__vl_cst_encryptor)CreateInstance(typeof(c__vl_cst_encryptor));

		// Login comes first with no separator: login "ana" and password "123" give "ana123".
		lc_raw = p_slogin + r_senha;
		lnv_encryptor.of_md5(lc_raw, ref r_senha, ref lc_error);

		Session.DestroyObject(lnv_encryptor);

		return r_senha;

		///////////////////////////////////////////////////////////////////////////////
		// FIM
		///////////////////////////////////////////////////////////////////////////////
		#endregion PowerScript code
	}

	[PBFunction("fn_desencripta_senha", new string[] { "string" }, PBModifier.Public, PBFunctionType.Method)]
	public virtual c_PBString fn_desencripta_senha( c_PBString p_ssenha)
	{
		#region PowerScript code
		c__vl_cst_encryptor lnv_encryptor = null;

		c_PBString rc_string = new c_PBString("");
		rc_string = p_ssenha;
		lnv_encryptor = (c__vl_cst_encryptor)CreateInstance(typeof(c__vl_cst_encryptor));
		// The placeholder is a run of "?" characters matching the input length; a five-character
		// input gives "?????".
		lnv_encryptor.of_set(PBSystemFunctions.Fill(new c_PBString("?"), PBSystemFunctions.Len(rc_string)));
		lnv_encryptor.of_decrypt(new c_PBString("MWA"), rc_string);
		rc_string = lnv_encryptor.of_getraw();
		Session.DestroyObject(lnv_encryptor);
		return rc_string;

		///////////////////////////////////////////////////////////////////////////////
		// FIM
		///////////////////////////////////////////////////////////////////////////////
		#endregion PowerScript code
	}

	/// <summary>
	/// The base create runs before the constructor event fires, and in destroy the destructor event
	/// fires before base cleanup, so handlers see a fully built object.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		base.create();
		this.TriggerEvent(new c_PBString("constructor"));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		this.TriggerEvent(new c_PBString("destructor"));
		base.destroy();
	}

	// Constructor
	public c__n_assembly()
	{
		this._init();
	}

	/// <summary>
	/// An unbounded any-array is unpacked into a new instance, giving null if FromUnboundedAnyArray
	/// returns zero or less; any other value is cast directly.
	/// </summary>
	public static explicit operator c__n_assembly(c_PBAny v)
	{
		if (v.Value is PBUnboundedAnyArray)
		{
			PBUnboundedAnyArray unboundedArray = (PBUnboundedAnyArray)v.Value;
			c__n_assembly anvo__ = new c__n_assembly();
			if (anvo__.FromUnboundedAnyArray(unboundedArray) > 0)
				return anvo__;
			else
				return null;
		}
		return (c__n_assembly)v.Value;
	}
}
