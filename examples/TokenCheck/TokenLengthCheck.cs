// Example add-in: a token check that reports a token whose text is empty or longer than its MaxLength (PslConstant.TCO_TEXTLENGTH).
using System;
using Pass.AddIn.Core;

namespace TokenCheck
{
	public class TokenLengthCheck : IPAINetAddInBase, IPAINetTokenCheck
	{
		/// <summary>
		/// Sets the Name and InfoText the add-in is known by, then returns 0.
		/// </summary>
		public int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
		{
			init.Name = "Token length check";
			init.InfoText = "Reports tokens whose text is empty or longer than their MaxLength.";
			return 0;
		}

		/// <summary>
		/// Reports at most one message per token, because the empty case returns first and a null
		/// or empty text never reaches the length test. A token with no MaxLength (null) has no
		/// limit; otherwise the value is unboxed with (int), so it must hold an int. For example,
		/// "Hello" with MaxLength 3 gives "text is 5 characters long, 3 allowed", while MaxLength 5
		/// passes and returns 0.
		/// </summary>
		public uint CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker)
		{
			string text = token.GetText();
			object maxLength = token.GetProperty(enmTokenProperties.MaxLength);
			if (string.IsNullOrEmpty(text))
			{
				return checker.ErrorOutput(token, "text is empty");
			}
			if (maxLength != null && text.Length > (int)maxLength)
			{
				return checker.ErrorOutput(token, string.Format("text is {0} characters long, {1} allowed", text.Length, maxLength));
			}
			return 0;
		}

		/// <summary>
		/// Begin and End do no work, so every check happens per token in CheckToken.
		/// </summary>
		public uint BeginCheckTokens(CPAIResource resource, CPAITokenCheck checker)
		{
			return 0;
		}

		public uint EndCheckTokens(CPAIResource resource, CPAITokenCheck checker)
		{
			return 0;
		}

		public uint GetCustomCheckOption(int check, ref string text)
		{
			return 0;
		}

		public int LoadAddIn()
		{
			return 0;
		}

		public int Setup()
		{
			return 0;
		}

		public int Exit()
		{
			return 0;
		}

		public int GetErrorText(long err, ref string text)
		{
			return 0;
		}

		public int AbortFunction(int cookie)
		{
			return 0;
		}

		public int ExportSettings(string filepath, enmExpSettingsReasons reason)
		{
			return 0;
		}

		public int ImportSettings(string filepath, enmExpSettingsReasons reason)
		{
			return 0;
		}

		public IntPtr GetIconHandle(string id, bool bLarge)
		{
			return IntPtr.Zero;
		}

		public int OnMacroMessage(string command, int lPar, string strPar)
		{
			return 0;
		}
	}
}
