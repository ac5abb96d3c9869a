/*
 * Checks the two password routines against values computed independently: fn_encripta_senha must
 * give the lowercase hex MD5 of the ISO-8859-1 bytes of login followed by password, and
 * fn_desencripta_senha must undo a shift of each character by the code of the key character in the
 * same place, cycling through "MWA".
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using velvibex;
using Xunit;

public class SecurityTests
{
	[Theory]
	[InlineData("José", "s3nha!")]
	[InlineData("", "")]
	public void EncriptaSenhaGivesTheLowercaseHexMd5OfTheAnsiBytesOfLoginAndPassword(string login, string senha)
	{
		var md5 = MD5.Create().ComputeHash(Encoding.GetEncoding("iso-8859-1").GetBytes(login + senha));
		using (var security = new n_assembly())
			Assert.Equal(BitConverter.ToString(md5).Replace("-", "").ToLowerInvariant(), security.fn_encripta_senha(login, senha));
	}

	[Fact]
	public void DesencriptaSenhaUndoesTheKeyMwaAlsoInASecondObjectOfTheSameSession()
	{
		// "A" under "M" gives code 142, and "é" under "W" code 320: both come back by their own code.
		const string plain = "Abc-1~3é";
		// Each character is shifted by its key character: index 1 gives 'b' (98) plus 'W' (87) =
		// 185.
		var encrypted = new string(plain.Select((c, i) => (char)(c + "MWA"[i % 3])).ToArray());
		// Two objects in turn check that the second object also decrypts correctly.
		for (int i = 0; i < 2; i++)
			using (var security = new n_assembly())
			{
				Assert.Equal(plain, security.fn_desencripta_senha(encrypted));
				Assert.Equal("", security.fn_desencripta_senha(""));
			}
	}
}
