[Sybase.PowerBuilder.PBGroupAttribute("vl_cst_encryptor", Sybase.PowerBuilder.PBGroupType.UserObject, "", @"c:\controleversao\smart_bitbucket\smart_desktop\assembly\assembly.pbl", null, "assembly")]
internal partial class c__vl_cst_encryptor : Sybase.PowerBuilder.PBNonVisualObject {
    /// <summary>
    /// Declares the native CryptoAPI and kernel32 entry points that the PowerBuilder-typed wrappers
    /// below call. Only CryptAcquireContextA uses the Ansi character set, so its StringBuilder
    /// arguments are marshaled as ANSI text. Each import returns a short that the wrappers read as
    /// zero for failure and nonzero for success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptAcquireContextA", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
    public static extern short __PBExternal_cryptacquirecontexta(ref uint hprov, System.Text.StringBuilder pszcontainer, System.Text.StringBuilder pszprovider, uint dwprovtype, uint dwflags);
    
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptReleaseContext", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern short __PBExternal_cryptreleasecontext(uint hprov, uint dwflags);
    
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptCreateHash", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern short __PBExternal_cryptcreatehash(uint hprov, ushort algid, uint hkey, uint dwflags, ref uint phhash);
    
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptHashData", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern short __PBExternal_crypthashdata(uint hhash, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] byte[] pbdata, uint dwdatalen, uint dwflags);
    
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptDestroyHash", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern short __PBExternal_cryptdestroyhash(uint hhash);
    
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint="CryptGetHashParam", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern short __PBExternal_cryptgethashparam(uint hhash, uint dwparam, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] byte[] pbdata, ref int pdwdatalen, uint dwflags);
    
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint="GetLastError", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern uint __PBExternal_getlasterror();
    
    /// <summary>
    /// Backing accessor for the shared "limite" value. When the object runs as a shared object it
    /// reads and writes its own private field; otherwise it goes to a field on the current
    /// application object, so every instance in the application sees one value.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Sybase.PowerBuilder.PBLong S_NLIMITE {
        get {
            if (this.IsSharedObject) {
                return this.vl_cst_encryptor__s_nlimite__sharedvariable;
            }
            return ((c__assembly)Sybase.PowerBuilder.PBSystemFunctions.GetCurrentApplication()).vl_cst_encryptor_16__s_nlimite_9;
        }
        set {
            if (this.IsSharedObject) {
                this.vl_cst_encryptor__s_nlimite__sharedvariable = value;
                return;
            }
            ((c__assembly)Sybase.PowerBuilder.PBSystemFunctions.GetCurrentApplication()).vl_cst_encryptor_16__s_nlimite_9 = value;
        }
    }
    
    /// <summary>
    /// Wrapper around CryptAcquireContextA. It converts the PowerBuilder arguments to native types,
    /// calls the import, then copies the provider handle and both strings back through the ref
    /// parameters. A zero native result becomes False and anything else becomes True. Missing DLL
    /// or entry point exceptions are turned into PowerBuilder runtime errors.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("cryptacquirecontexta", new string[] {             "ref ulong",             "ref string",             "ref string",             "ulong",             "ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean cryptacquirecontexta(ref Sybase.PowerBuilder.PBULong hprov, ref Sybase.PowerBuilder.PBString pszcontainer, ref Sybase.PowerBuilder.PBString pszprovider, Sybase.PowerBuilder.PBULong dwprovtype, Sybase.PowerBuilder.PBULong dwflags) {
        try {
            uint _cryptacquirecontexta_params_0_1 = ((uint)(hprov));
            System.Text.StringBuilder _cryptacquirecontexta_params_1_1;
            // A null PowerBuilder string is passed as a null StringBuilder. _crypto depends on
            // this when it hands in null_string for both the container and the provider.
            if (pszcontainer.Null) {
                _cryptacquirecontexta_params_1_1 = null;
            }
            else {
                // The builder's capacity is taken from the current string length, and it is then
                // filled with the string's value so the native side receives the text.
                _cryptacquirecontexta_params_1_1 = new System.Text.StringBuilder(pszcontainer.Length);
                _cryptacquirecontexta_params_1_1.Append(pszcontainer.Value);
            }
            System.Text.StringBuilder _cryptacquirecontexta_params_2_1;
            if (pszprovider.Null) {
                _cryptacquirecontexta_params_2_1 = null;
            }
            else {
                _cryptacquirecontexta_params_2_1 = new System.Text.StringBuilder(pszprovider.Length);
                _cryptacquirecontexta_params_2_1.Append(pszprovider.Value);
            }
            uint _cryptacquirecontexta_params_3_1 = ((uint)(dwprovtype));
            uint _cryptacquirecontexta_params_4_1 = ((uint)(dwflags));
            // The handle is passed by ref. The native call writes the acquired provider handle
            // into the local, and the next line copies it back to the caller.
            short _cryptacquirecontexta_result_1 = __PBExternal_cryptacquirecontexta(ref _cryptacquirecontexta_params_0_1, _cryptacquirecontexta_params_1_1, _cryptacquirecontexta_params_2_1, _cryptacquirecontexta_params_3_1, _cryptacquirecontexta_params_4_1);
            hprov = ((Sybase.PowerBuilder.PBULong)(_cryptacquirecontexta_params_0_1));
            // The strings are written back only if a builder was created, so a null input stays
            // null after the call.
            if ((_cryptacquirecontexta_params_1_1 != null)) {
                pszcontainer = _cryptacquirecontexta_params_1_1.ToString();
            }
            if ((_cryptacquirecontexta_params_2_1 != null)) {
                pszprovider = _cryptacquirecontexta_params_2_1.ToString();
            }
            return ((_cryptacquirecontexta_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptAcquireContextA;Ansi"});
        }
        // Fallback return after the catch blocks. It yields the default PBBoolean if execution
        // gets past the runtime error raised above.
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around CryptReleaseContext. It follows the same pattern: arguments are narrowed to
    /// uint, a nonzero native result maps to True, and a missing DLL or entry point becomes a
    /// PowerBuilder runtime error.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("cryptreleasecontext", new string[] {             "ulong",             "ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean cryptreleasecontext(Sybase.PowerBuilder.PBULong hprov, Sybase.PowerBuilder.PBULong dwflags) {
        try {
            uint _cryptreleasecontext_params_0_1 = ((uint)(hprov));
            uint _cryptreleasecontext_params_1_1 = ((uint)(dwflags));
            short _cryptreleasecontext_result_1 = __PBExternal_cryptreleasecontext(_cryptreleasecontext_params_0_1, _cryptreleasecontext_params_1_1);
            return ((_cryptreleasecontext_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptReleaseContext"});
        }
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around CryptCreateHash. The algorithm id is narrowed to ushort before the native
    /// call, and the new hash handle is copied back into phhash.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("cryptcreatehash", new string[] {             "ulong",             "uint",             "ulong",             "ulong",             "ref ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean cryptcreatehash(Sybase.PowerBuilder.PBULong hprov, Sybase.PowerBuilder.PBUInt algid, Sybase.PowerBuilder.PBULong hkey, Sybase.PowerBuilder.PBULong dwflags, ref Sybase.PowerBuilder.PBULong phhash) {
        try {
            uint _cryptcreatehash_params_0_1 = ((uint)(hprov));
            ushort _cryptcreatehash_params_1_1 = ((ushort)(algid));
            uint _cryptcreatehash_params_2_1 = ((uint)(hkey));
            uint _cryptcreatehash_params_3_1 = ((uint)(dwflags));
            // The incoming value of phhash is passed in as well, because the import takes the
            // handle by ref. The handle the native call writes replaces it.
            uint _cryptcreatehash_params_4_1 = ((uint)(phhash));
            short _cryptcreatehash_result_1 = __PBExternal_cryptcreatehash(_cryptcreatehash_params_0_1, _cryptcreatehash_params_1_1, _cryptcreatehash_params_2_1, _cryptcreatehash_params_3_1, ref _cryptcreatehash_params_4_1);
            phhash = ((Sybase.PowerBuilder.PBULong)(_cryptcreatehash_params_4_1));
            return ((_cryptcreatehash_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptCreateHash"});
        }
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around CryptHashData. The blob is passed as a byte array marked In/Out, and whatever
    /// is in that array after the call is copied back into pbdata.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("crypthashdata", new string[] {             "ulong",             "ref blob",             "ulong",             "ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean crypthashdata(Sybase.PowerBuilder.PBULong hhash, ref Sybase.PowerBuilder.PBBlob pbdata, Sybase.PowerBuilder.PBULong dwdatalen, Sybase.PowerBuilder.PBULong dwflags) {
        try {
            uint _crypthashdata_params_0_1 = ((uint)(hhash));
            // dwdatalen is passed separately from the array, so the caller decides how many bytes
            // are fed to the hash. _crypto passes the blob's full length.
            byte[] _crypthashdata_params_1_1 = ((byte[])(pbdata));
            uint _crypthashdata_params_2_1 = ((uint)(dwdatalen));
            uint _crypthashdata_params_3_1 = ((uint)(dwflags));
            short _crypthashdata_result_1 = __PBExternal_crypthashdata(_crypthashdata_params_0_1, _crypthashdata_params_1_1, _crypthashdata_params_2_1, _crypthashdata_params_3_1);
            pbdata = ((Sybase.PowerBuilder.PBBlob)(_crypthashdata_params_1_1));
            return ((_crypthashdata_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptHashData"});
        }
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around CryptDestroyHash. It takes the hash handle and reports nonzero native results
    /// as True.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("cryptdestroyhash", new string[] {             "ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean cryptdestroyhash(Sybase.PowerBuilder.PBULong hhash) {
        try {
            uint _cryptdestroyhash_params_0_1 = ((uint)(hhash));
            short _cryptdestroyhash_result_1 = __PBExternal_cryptdestroyhash(_cryptdestroyhash_params_0_1);
            return ((_cryptdestroyhash_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptDestroyHash"});
        }
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around CryptGetHashParam. The caller supplies a pre-sized blob and a length. After
    /// the call, both the blob contents and the length the native side reports are copied back
    /// through the ref parameters.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("cryptgethashparam", new string[] {             "ulong",             "ulong",             "ref blob",             "ref long",             "ulong"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "advapi32.dll")]
    public virtual Sybase.PowerBuilder.PBBoolean cryptgethashparam(Sybase.PowerBuilder.PBULong hhash, Sybase.PowerBuilder.PBULong dwparam, ref Sybase.PowerBuilder.PBBlob pbdata, ref Sybase.PowerBuilder.PBLong pdwdatalen, Sybase.PowerBuilder.PBULong dwflags) {
        try {
            uint _cryptgethashparam_params_0_1 = ((uint)(hhash));
            uint _cryptgethashparam_params_1_1 = ((uint)(dwparam));
            byte[] _cryptgethashparam_params_2_1 = ((byte[])(pbdata));
            // The length travels as an int by ref. On return it holds the byte count the native
            // call wrote, which _crypto then uses as its loop bound.
            int _cryptgethashparam_params_3_1 = ((int)(pdwdatalen));
            uint _cryptgethashparam_params_4_1 = ((uint)(dwflags));
            short _cryptgethashparam_result_1 = __PBExternal_cryptgethashparam(_cryptgethashparam_params_0_1, _cryptgethashparam_params_1_1, _cryptgethashparam_params_2_1, ref _cryptgethashparam_params_3_1, _cryptgethashparam_params_4_1);
            pbdata = ((Sybase.PowerBuilder.PBBlob)(_cryptgethashparam_params_2_1));
            pdwdatalen = ((Sybase.PowerBuilder.PBLong)(_cryptgethashparam_params_3_1));
            return ((_cryptgethashparam_result_1 == 0) ? Sybase.PowerBuilder.PBBoolean.False : Sybase.PowerBuilder.PBBoolean.True);
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "advapi32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "CryptGetHashParam"});
        }
        return default(Sybase.PowerBuilder.PBBoolean);
    }
    
    /// <summary>
    /// Wrapper around GetLastError. _crypto calls it right after a failed CryptoAPI call, before
    /// any cleanup, so the code reported in as_error belongs to that failure.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getlasterror", new string[] {             }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.ExternalFunction, "kernel32.dll")]
    public virtual Sybase.PowerBuilder.PBULong getlasterror() {
        try {
            uint _getlasterror_result_1 = __PBExternal_getlasterror();
            return ((Sybase.PowerBuilder.PBULong)(_getlasterror_result_1));
        }
        catch (System.DllNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {                    "kernel32.dll"});
        }
        catch (System.EntryPointNotFoundException ) {
            Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {                    "GetLastError"});
        }
        return default(Sybase.PowerBuilder.PBULong);
    }
    
    /// <summary>
    /// Encodes thestr with the current is_key. Each character code is increased by the code of the
    /// key character at position j, and j cycles through the key. Both the input and the result are
    /// kept in is_raw and is_encrypted for of_getraw and of_getencrypted. For example, with text
    /// "AB" and key "xy", the codes are 65+120=185 and 66+121=187, giving Char(185)+Char(187).
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_set", new string[] {             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_set(Sybase.PowerBuilder.PBString thestr) {
        Sybase.PowerBuilder.PBString lds_tmp = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBInt i = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt j = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt mlen_raw = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt curr = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt delta = Sybase.PowerBuilder.PBInt.DefaultValue;
        // The input is stored before encoding, so of_getraw returns the last text passed to of_set
        // even though of_decrypt also rewrites is_raw.
        this.is_raw = thestr;
        j = 1;
        // The loop bound is fixed at the start. An empty input skips the loop, and the method
        // returns an empty string with is_encrypted cleared.
        mlen_raw = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_raw)));
        this.is_encrypted = @"";
        i = 1;
        while (((Sybase.PowerBuilder.PBLong)(i) <= (Sybase.PowerBuilder.PBLong)(mlen_raw))) {
            // Right with length Len-i+1 keeps the tail that starts at position i, and Asc reads
            // that tail's first character. Together they yield the code of the i-th character. For
            // "AB" with i=2, the tail is "B" and the code is 66.
            curr = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_raw, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_raw) - (Sybase.PowerBuilder.PBLong)(i) + 1)))));
            // The same tail-and-Asc pattern picks the j-th key character, so the offset comes from
            // the key position rather than the text position.
            delta = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_key, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key) - (Sybase.PowerBuilder.PBLong)(j) + 1)))));
            // The shift is additive, and of_decrypt undoes it by subtracting the same key code at
            // the same position.
            curr = ((Sybase.PowerBuilder.PBInt)((curr + delta)));
            lds_tmp = ((Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBSystemFunctions.Char(curr)));
            this.is_encrypted = ((Sybase.PowerBuilder.PBString)((this.is_encrypted + lds_tmp)));
            // The key index advances once per character and wraps to 1 after the last key
            // character. With a two-character key, j runs 1, 2, 1, 2 across the text.
            j = ((Sybase.PowerBuilder.PBInt)((j + 1)));
            if (((Sybase.PowerBuilder.PBLong)(j) > Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key))) {
                j = 1;
            }
            i = ((Sybase.PowerBuilder.PBInt)((i + 1)));
        }
        // The caller receives the same string now stored in is_encrypted.
        return this.is_encrypted;
    }
    
    /// <summary>
    /// Returns the text held in is_raw. That is the input of the last of_set or of_set_testing_db
    /// call, or the output of the last of_decrypt call, whichever ran last.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_getraw", new string[] {             }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_getraw() {
        return this.is_raw;
    }
    
    /// <summary>
    /// Returns is_encrypted. That is the output of the last encode, or the input given to the last
    /// of_decrypt call.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_getencrypted", new string[] {             }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_getencrypted() {
        return this.is_encrypted;
    }
    
    /// <summary>
    /// Reverses of_set by subtracting each key character's code from the matching character's code,
    /// walking the key with the same wrapping index. For example, decoding Char(185)+Char(187) with
    /// key "xy" gives 185-120=65 and 187-121=66, which is "AB". The input is stored in is_encrypted
    /// and the result in is_raw.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_decrypt", new string[] {             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_decrypt(Sybase.PowerBuilder.PBString thestr) {
        Sybase.PowerBuilder.PBString lds_return = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString lds_tmp = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBInt i = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt j = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt mlen_encrypted = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt curr = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt delta = Sybase.PowerBuilder.PBInt.DefaultValue;
        // Overwrites is_encrypted with the input being decoded, so of_getencrypted afterwards
        // returns this value rather than the last encoded one.
        this.is_encrypted = thestr;
        j = 1;
        mlen_encrypted = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_encrypted)));
        this.is_raw = @"";
        i = 1;
        while (((Sybase.PowerBuilder.PBLong)(i) <= (Sybase.PowerBuilder.PBLong)(mlen_encrypted))) {
            // This reads the i-th character of the encoded text, using the same tail-and-Asc
            // pattern as of_set.
            curr = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_encrypted, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_encrypted) - (Sybase.PowerBuilder.PBLong)(i) + 1)))));
            delta = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_key, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key) - (Sybase.PowerBuilder.PBLong)(j) + 1)))));
            // Subtracting here pairs with the addition in of_set. Both must use the same key and
            // the same starting j for the characters to line up.
            curr = ((Sybase.PowerBuilder.PBInt)((curr - delta)));
            lds_tmp = ((Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBSystemFunctions.Char(curr)));
            this.is_raw = ((Sybase.PowerBuilder.PBString)((this.is_raw + lds_tmp)));
            // The key index wraps exactly as in of_set. If this wrap rule changes on one side
            // only, texts longer than the key stop decoding correctly.
            j = ((Sybase.PowerBuilder.PBInt)((j + 1)));
            if (((Sybase.PowerBuilder.PBLong)(j) > Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key))) {
                j = 1;
            }
            i = ((Sybase.PowerBuilder.PBInt)((i + 1)));
        }
        lds_return = this.is_raw;
        return lds_return;
    }
    
    /// <summary>
    /// Replaces the stored key and then decodes. The new key stays in is_key for every later call
    /// on this instance.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_decrypt", new string[] {             "string",             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_decrypt(Sybase.PowerBuilder.PBString thekey, Sybase.PowerBuilder.PBString thetext) {
        this.of_setkey(thekey);
        return this.of_decrypt(thetext);
    }
    
    /// <summary>
    /// Swaps in a new key and returns the one it replaces, so a caller can restore the earlier key
    /// afterwards.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_setkey", new string[] {             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_setkey(Sybase.PowerBuilder.PBString thekey) {
        Sybase.PowerBuilder.PBString lds_return = Sybase.PowerBuilder.PBString.DefaultValue;
        lds_return = this.is_key;
        this.is_key = thekey;
        return lds_return;
    }
    
    /// <summary>
    /// Sets the key and then encodes with it. Note the argument order: text first, then key, which
    /// is the reverse of the two-argument of_decrypt.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_set", new string[] {             "string",             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_set(Sybase.PowerBuilder.PBString thetext, Sybase.PowerBuilder.PBString thekey) {
        this.of_setkey(thekey);
        return this.of_set(thetext);
    }
    
    /// <summary>
    /// Converts the text to an ANSI-encoded blob and hashes those bytes. Characters outside the
    /// ANSI code page are hashed in whatever form that conversion gives them.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_md5", new string[] {             "string",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_md5(Sybase.PowerBuilder.PBString as_text, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        return this.of_md5(((Sybase.PowerBuilder.PBSystemFunctions.Blob(as_text, Sybase.PowerBuilder.PBEncoding.ANSI)).ToPBBlob(-1)), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Hashes a blob through _crypto with algorithm id 32771 and a 16-byte digest buffer, returning
    /// the digest as 32 lowercase hex characters. The return is 1 on success or -1 with as_error
    /// filled.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_md5", new string[] {             "blob",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_md5(Sybase.PowerBuilder.PBBlob ab_data, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        Sybase.PowerBuilder.PBULong lal_algo = ((Sybase.PowerBuilder.PBULong)(32771));
        return this._crypto(lal_algo, ((Sybase.PowerBuilder.PBLong)(16)), ab_data.ToPBBlob(-1), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Works like of_set, with one difference: when the current application's transaction DBMS
    /// string contains "ORAC", each shifted code is mirrored to 200 minus the code before it
    /// becomes a character. For example, 185 becomes 15. The result depends on the global
    /// connection settings at call time.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_set_testing_db", new string[] {             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_set_testing_db(Sybase.PowerBuilder.PBString thestr) {
        Sybase.PowerBuilder.PBString lds_tmp = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBInt i = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt j = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt mlen_raw = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt curr = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt delta = Sybase.PowerBuilder.PBInt.DefaultValue;
        this.is_raw = thestr;
        j = 1;
        mlen_raw = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_raw)));
        this.is_encrypted = @"";
        i = 1;
        while (((Sybase.PowerBuilder.PBLong)(i) <= (Sybase.PowerBuilder.PBLong)(mlen_raw))) {
            curr = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_raw, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_raw) - (Sybase.PowerBuilder.PBLong)(i) + 1)))));
            delta = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Asc(Sybase.PowerBuilder.PBSystemFunctions.Right(this.is_key, (Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key) - (Sybase.PowerBuilder.PBLong)(j) + 1)))));
            curr = ((Sybase.PowerBuilder.PBInt)((curr + delta)));
            // Pos returns 0 when the substring is absent, so the mirroring applies only when
            // "ORAC" appears somewhere in sqlca.DBMS. The match is case-sensitive as Pos compares.
            if ((Sybase.PowerBuilder.PBSystemFunctions.Pos(((c__assembly)Sybase.PowerBuilder.PBSystemFunctions.GetCurrentApplication()).sqlca.DBMS, "ORAC") > 0)) {
                // The mirroring happens after the key offset is added and before Char, so the key
                // shift and the mirror combine per character.
                curr = ((Sybase.PowerBuilder.PBInt)((200 - curr)));
            }
            lds_tmp = ((Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBSystemFunctions.Char(curr)));
            this.is_encrypted = ((Sybase.PowerBuilder.PBString)((this.is_encrypted + lds_tmp)));
            j = ((Sybase.PowerBuilder.PBInt)((j + 1)));
            if (((Sybase.PowerBuilder.PBLong)(j) > Sybase.PowerBuilder.PBSystemFunctions.Len(this.is_key))) {
                j = 1;
            }
            i = ((Sybase.PowerBuilder.PBInt)((i + 1)));
        }
        return this.is_encrypted;
    }
    
    /// <summary>
    /// Sets the key, then runs the DBMS-dependent encoding. The argument order matches the
    /// two-argument of_set.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_set_testing_db", new string[] {             "string",             "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBString of_set_testing_db(Sybase.PowerBuilder.PBString thetext, Sybase.PowerBuilder.PBString thekey) {
        this.of_setkey(thekey);
        return this.of_set_testing_db(thetext);
    }
    
    /// <summary>
    /// Reads the application-level field directly rather than going through S_NLIMITE, so this
    /// getter does not take the shared-object branch.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_get_limite", new string[] {             }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_get_limite() {
        return ((c__assembly)Sybase.PowerBuilder.PBSystemFunctions.GetCurrentApplication()).vl_cst_encryptor_16__s_nlimite_9;
    }
    
    /// <summary>
    /// Writes the application-level field directly, so every instance that reads that field sees
    /// the new value.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_set_limite", new string[] {             "long"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual void of_set_limite(Sybase.PowerBuilder.PBLong p_nlimite) {
        ((c__assembly)Sybase.PowerBuilder.PBSystemFunctions.GetCurrentApplication()).vl_cst_encryptor_16__s_nlimite_9 = p_nlimite;
    }
    
    /// <summary>
    /// Hashes a blob through _crypto with algorithm id 32772 and a 20-byte buffer, producing 40 hex
    /// characters on success.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_sha1", new string[] {             "blob",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_sha1(Sybase.PowerBuilder.PBBlob ab_data, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        // The id is widened to PBULong here and narrowed to PBUInt inside _crypto before it
        // reaches CryptCreateHash.
        Sybase.PowerBuilder.PBULong lal_algo = ((Sybase.PowerBuilder.PBULong)(32772));
        return this._crypto(lal_algo, ((Sybase.PowerBuilder.PBLong)(20)), ab_data.ToPBBlob(-1), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Converts the text to ANSI bytes and then delegates to the blob overload, so the string and
    /// blob forms give the same hex for the same bytes.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_sha1", new string[] {             "string",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_sha1(Sybase.PowerBuilder.PBString as_text, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        return this.of_sha1(((Sybase.PowerBuilder.PBSystemFunctions.Blob(as_text, Sybase.PowerBuilder.PBEncoding.ANSI)).ToPBBlob(-1)), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Shared hashing routine. It acquires a verify-only provider, creates a hash of al_algo, feeds
    /// it all of ab_data, reads back al_algo_len bytes, and renders each byte as two lowercase hex
    /// digits into as_encrypttext. It returns 1 on success. On failure at acquire, create or
    /// hash-data it returns -1, puts the step name and the GetLastError code in as_error, and
    /// leaves as_encrypttext untouched.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("_crypto", new string[] {             "unsignedlong",             "long",             "blob",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.Private, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    private Sybase.PowerBuilder.PBLong _crypto(Sybase.PowerBuilder.PBULong al_algo, Sybase.PowerBuilder.PBLong al_algo_len, Sybase.PowerBuilder.PBBlob ab_data, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        // The two provider-type values are chosen between below. Only calg_sha2 gets prov_rsa_aes;
        // every other algorithm id uses prov_rsa_full.
        Sybase.PowerBuilder.PBULong prov_rsa_full = ((Sybase.PowerBuilder.PBULong)(1));
        Sybase.PowerBuilder.PBULong prov_rsa_aes = ((Sybase.PowerBuilder.PBULong)(24));
        Sybase.PowerBuilder.PBULong hash_param = ((Sybase.PowerBuilder.PBULong)(2));
        // Passed as the flags of the acquire call, together with null container and provider
        // names.
        Sybase.PowerBuilder.PBULong crypt_verifycontext = ((Sybase.PowerBuilder.PBULong)(4026531840));
        Sybase.PowerBuilder.PBULong hcryptprov = Sybase.PowerBuilder.PBULong.DefaultValue;
        Sybase.PowerBuilder.PBULong hhash = Sybase.PowerBuilder.PBULong.DefaultValue;
        Sybase.PowerBuilder.PBULong error_code = Sybase.PowerBuilder.PBULong.DefaultValue;
        // SetNull is applied below. The wrapper then passes null builders, so the native call
        // receives no container or provider name.
        Sybase.PowerBuilder.PBString null_string = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString as_tmp = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBArray ls_chars;
        Sybase.PowerBuilder.PBInt i = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt lulast = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt ren = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt ii = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBBlob lbb_ret = Sybase.PowerBuilder.PBBlob.DefaultValue;
        Sybase.PowerBuilder.PBBlob lbb = Sybase.PowerBuilder.PBBlob.DefaultValue;
        // Digit lookup table. It starts as a 1..16 string array and is converted to a char array
        // bounded 0..15, so a nibble value from 0 to 15 indexes its own digit directly. For
        // example, 11 maps to "b".
        ls_chars = ((Sybase.PowerBuilder.PBBoundedCharArray)(new Sybase.PowerBuilder.PBBoundedStringArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {
                        1,
                        16}, false), new Sybase.PowerBuilder.PBString[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "a",
                        "b",
                        "c",
                        "d",
                        "e",
                        "f"}).ToBounded(typeof(Sybase.PowerBuilder.PBChar), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {
                        0,
                        15}, false))));
        i = 0;
        lulast = 0;
        ren = 0;
        ii = 0;
        lbb_ret = Sybase.PowerBuilder.PBBlob.DefaultValue;
        // A one-byte work blob. Each loop pass overwrites it with the current digest byte.
        lbb = new Sybase.PowerBuilder.PBBlob(1);
        null_string.SetNull();
        // The provider type depends on the algorithm. The comparison is against the static
        // calg_sha2 field, so changing that field changes which algorithm gets the other provider.
        if ((al_algo == calg_sha2)) {
            if ((this.cryptacquirecontexta(ref hcryptprov, ref null_string, ref null_string, prov_rsa_aes, crypt_verifycontext) == Sybase.PowerBuilder.PBBoolean.False)) {
                error_code = ((Sybase.PowerBuilder.PBULong)(this.getlasterror()));
                as_error = "acquire context failed " + Sybase.PowerBuilder.PBSystemFunctions.String(error_code);
                return -1;
            }
        }
        else {
            // If the acquire fails, nothing has been opened yet, so the method returns without any
            // release call.
            if ((this.cryptacquirecontexta(ref hcryptprov, ref null_string, ref null_string, prov_rsa_full, crypt_verifycontext) == Sybase.PowerBuilder.PBBoolean.False)) {
                error_code = ((Sybase.PowerBuilder.PBULong)(this.getlasterror()));
                as_error = "acquire context failed " + Sybase.PowerBuilder.PBSystemFunctions.String(error_code);
                return -1;
            }
        }
        // The handle narrowing to PBUInt happens here. hkey and flags are both 0.
        if ((this.cryptcreatehash(hcryptprov, ((Sybase.PowerBuilder.PBUInt)(al_algo)), ((Sybase.PowerBuilder.PBULong)(0)), ((Sybase.PowerBuilder.PBULong)(0)), ref hhash) == Sybase.PowerBuilder.PBBoolean.False)) {
            error_code = ((Sybase.PowerBuilder.PBULong)(this.getlasterror()));
            // After a create failure only the provider is open, so only the context is released.
            // The error code was read before this call, so the release cannot overwrite it.
            this.cryptreleasecontext(hcryptprov, ((Sybase.PowerBuilder.PBULong)(0)));
            as_error = "create hash failed " + Sybase.PowerBuilder.PBSystemFunctions.String(error_code);
            return -1;
        }
        // The hash length is the blob's full Len, so every byte of ab_data is hashed. An empty
        // blob hashes zero bytes and still goes on to read a digest.
        if ((this.crypthashdata(hhash, ref ab_data, ((Sybase.PowerBuilder.PBULong)(Sybase.PowerBuilder.PBSystemFunctions.Len(ab_data))), ((Sybase.PowerBuilder.PBULong)(0))) == Sybase.PowerBuilder.PBBoolean.False)) {
            error_code = ((Sybase.PowerBuilder.PBULong)(this.getlasterror()));
            // Cleanup runs in reverse order of creation: the hash is destroyed first, then the
            // context is released.
            this.cryptdestroyhash(hhash);
            this.cryptreleasecontext(hcryptprov, ((Sybase.PowerBuilder.PBULong)(0)));
            as_error = "hashData failed " + Sybase.PowerBuilder.PBSystemFunctions.String(error_code);
            return -1;
        }
        // Pre-sizes the output blob from al_algo_len spaces so the native call has room to write
        // the digest into the byte array.
        lbb_ret.AssignFrom(Sybase.PowerBuilder.PBSystemFunctions.Blob(Sybase.PowerBuilder.PBSystemFunctions.Space(al_algo_len)));
        // al_algo_len is passed by ref, so after this call it holds the byte count the native side
        // reports. That value, not the requested size, bounds the hex loop. The result of this
        // call is not checked.
        this.cryptgethashparam(hhash, hash_param, ref lbb_ret, ref al_algo_len, ((Sybase.PowerBuilder.PBULong)(0)));
        i = 1;
        // Hex loop over the digest bytes. Each byte adds two characters, so a 16-byte digest
        // yields 32 characters.
        while (((Sybase.PowerBuilder.PBLong)(i) <= (Sybase.PowerBuilder.PBLong)(al_algo_len))) {
            // BlobMid is 1-based, so i from 1 to al_algo_len walks the digest from its first byte
            // to its last.
            lbb.AssignFrom(Sybase.PowerBuilder.PBSystemFunctions.BlobMid(lbb_ret, ((Sybase.PowerBuilder.PBULong)(i)), ((Sybase.PowerBuilder.PBULong)(1))));
            // The byte value is taken by turning the one-byte blob into an ANSI string and reading
            // its code with AscA, which gives a value from 0 to 255.
            ii = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.AscA(Sybase.PowerBuilder.PBSystemFunctions.String(lbb.ToPBBlob(-1), Sybase.PowerBuilder.PBEncoding.ANSI))));
            // The low nibble is the remainder mod 16. For byte 171 that is 11, which maps to "b".
            ren = ((Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBSystemFunctions.Mod(((Sybase.PowerBuilder.PBDouble)(ii)), ((Sybase.PowerBuilder.PBDouble)(16)))));
            // The high nibble is the byte minus its low nibble, divided by 16. For 171 that is
            // (171-11)/16 = 10, which maps to "a", so the byte is written as "ab".
            lulast = ((Sybase.PowerBuilder.PBInt)(((Sybase.PowerBuilder.PBDouble)(ii - ren)) / ((Sybase.PowerBuilder.PBDouble)(16))));
            // The high digit is appended before the low digit, so bytes render in the usual
            // big-nibble-first hex order.
            as_tmp = ((Sybase.PowerBuilder.PBString)(as_tmp + ((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBChar)(ls_chars[(Sybase.PowerBuilder.PBLong)(lulast)]))) + ((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBChar)(ls_chars[(Sybase.PowerBuilder.PBLong)(ren)])))));
            i = ((Sybase.PowerBuilder.PBInt)((i + 1)));
        }
        // The handles are released only after the digest has been read and converted, because the
        // hash handle must stay valid through CryptGetHashParam.
        this.cryptdestroyhash(hhash);
        this.cryptreleasecontext(hcryptprov, ((Sybase.PowerBuilder.PBULong)(0)));
        // The output parameter is assigned only on this success path. Every -1 return leaves the
        // caller's as_encrypttext as it was.
        as_encrypttext = as_tmp;
        return 1;
    }
    
    /// <summary>
    /// Encodes the text as ANSI and delegates to the blob overload, so callers can hash strings and
    /// blobs the same way.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_sha2", new string[] {             "string",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_sha2(Sybase.PowerBuilder.PBString as_text, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        return this.of_sha2(((Sybase.PowerBuilder.PBSystemFunctions.Blob(as_text, Sybase.PowerBuilder.PBEncoding.ANSI)).ToPBBlob(-1)), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Hashes with calg_sha2 and a 32-byte buffer. Because that id matches the check in _crypto,
    /// this is the only public path that uses prov_rsa_aes.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("of_sha2", new string[] {             "blob",             "ref string",             "ref string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.InstanceFunction)]
    public virtual Sybase.PowerBuilder.PBLong of_sha2(Sybase.PowerBuilder.PBBlob ab_data, ref Sybase.PowerBuilder.PBString as_encrypttext, ref Sybase.PowerBuilder.PBString as_error) {
        // The 32 passed here sizes the output buffer and so sets the 64-character hex length,
        // provided the native call reports all 32 bytes.
        return this._crypto(calg_sha2, ((Sybase.PowerBuilder.PBLong)(32)), ab_data.ToPBBlob(-1), ref as_encrypttext, ref as_error);
    }
    
    /// <summary>
    /// Runs the base creation before triggering the constructor event, so constructor script sees a
    /// fully created object.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("create")]
    public override void create() {
        base.create();
        this.TriggerEvent("constructor");
    }
    
    /// <summary>
    /// Triggers the destructor event before base destruction, so destructor script still runs
    /// against a live object.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("destroy")]
    public override void destroy() {
        this.TriggerEvent("destructor");
        base.destroy();
    }
    
    /// <summary>
    /// Storage used by S_NLIMITE only when the instance is a shared object. Otherwise the value
    /// lives on the application object.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Sybase.PowerBuilder.PBLong vl_cst_encryptor__s_nlimite__sharedvariable = Sybase.PowerBuilder.PBLong.DefaultValue;
    
    /// <summary>
    /// Holds the plain text: the input of the last encode or the output of the last decode.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.InstanceVariable, @"is_raw", null, @"vl_cst_encryptor", null, null, Sybase.PowerBuilder.PBModifier.None, @"")]
    public Sybase.PowerBuilder.PBString is_raw = Sybase.PowerBuilder.PBString.DefaultValue;
    
    /// <summary>
    /// Holds the encoded text: the output of the last encode or the input of the last decode.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.InstanceVariable, @"is_encrypted", null, @"vl_cst_encryptor", null, null, Sybase.PowerBuilder.PBModifier.None, @"")]
    public Sybase.PowerBuilder.PBString is_encrypted = Sybase.PowerBuilder.PBString.DefaultValue;
    
    /// <summary>
    /// Key used by every encode and decode. It starts with the initializer's string and is replaced
    /// by of_setkey or any two-argument overload, and the replacement persists on the instance.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.InstanceVariable, @"is_key", null, @"vl_cst_encryptor", @"ENCRYPTION_KEY_PLACEHOLDER", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.None, @"= ""ENCRYPTION_KEY_PLACEHOLDER""")]
    public Sybase.PowerBuilder.PBString is_key = new Sybase.PowerBuilder.PBString(@"ENCRYPTION_KEY_PLACEHOLDER");
    
    /// <summary>
    /// Initialization is delegated to _init when the instance is constructed.
    /// </summary>
    public c__vl_cst_encryptor() {
        this._init();
    }
    
    /// <summary>
    /// Conversion from a PowerBuilder Any. An unbounded Any array is unpacked into a new instance;
    /// any other payload is cast directly, and the cast throws if the payload is of another type.
    /// </summary>
    public static explicit operator c__vl_cst_encryptor(Sybase.PowerBuilder.PBAny v) {
        if ((v.Value is Sybase.PowerBuilder.PBUnboundedAnyArray)) {
            Sybase.PowerBuilder.PBUnboundedAnyArray tmp = ((Sybase.PowerBuilder.PBUnboundedAnyArray)(v.Value));
            c__vl_cst_encryptor val = new c__vl_cst_encryptor();
            // FromUnboundedAnyArray must return a positive value for the new instance to be used.
            // A result of zero or less makes the conversion return null instead.
            if ((val.FromUnboundedAnyArray(tmp) > 0)) {
                return val;
            }
            return null;
        }
        return ((c__vl_cst_encryptor)(v.Value));
    }
    
    /// <summary>
    /// The hash id compared against in _crypto and passed by of_sha2. It is declared static and
    /// mutable in C#, so assigning a new value changes the id and the provider choice for every
    /// instance.
    /// </summary>
    [Sybase.PowerBuilder.PBConstantAttribute()]
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.InstanceVariable, @"calg_sha2", null, @"vl_cst_encryptor", 32780, typeof(Sybase.PowerBuilder.PBLong), Sybase.PowerBuilder.PBModifier.None, @"= 32780")]
    public static Sybase.PowerBuilder.PBULong calg_sha2 = ((Sybase.PowerBuilder.PBULong)(32780));
}
