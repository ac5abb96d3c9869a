using System;

// encripta LOGIN SENHA prints the password hash; desencripta TEXTO prints the decrypted text.
static class Program
{
	static int Main(string[] args)
	{
		if (args.Length == 3 && args[0] == "encripta" || args.Length == 2 && args[0] == "desencripta")
		{
			using (var security = new velvibex.n_assembly())
				Console.WriteLine(args[0] == "encripta" ? security.fn_encripta_senha(args[1], args[2]) : security.fn_desencripta_senha(args[1]));
			return 0;
		}
		Console.Error.WriteLine("usage: Example.exe encripta LOGIN SENHA | desencripta TEXTO");
		return 2;
	}
}
