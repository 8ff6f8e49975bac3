// Example: the host's part for a token check, played by the stand-in Elnemex host. Each argument is a token text, optionally followed by | and its maximum length.
using System;
using Elnemex;
using Pass.AddIn.Core;

namespace TokenCheck
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			ElnemexHost host = new ElnemexHost();
			TokenLengthCheck addin = new TokenLengthCheck();
			Console.WriteLine("Registered: " + host.Register(addin).Name);
			Console.WriteLine("Implements CheckToken: " + MethodFinder.ImplementsMethod(typeof(TokenLengthCheck), "CheckToken"));

			Resource strings = host.Project.AddList("example").Handle(enmPredefinedResourceTypes.String, 1, 0, null);
			for (int i = 0; i < args.Length; i++)
			{
				// Splits at the last bar, so the token text may itself contain bars. For example,
				// "a|b|3" gives the text "a|b" with limit 3, and an argument without a bar keeps
				// its whole text and gets no limit.
				int bar = args[i].LastIndexOf('|');
				// Token ids start at 1 and follow the order of the arguments.
				Token token = strings.AddToken(i + 1, bar < 0 ? args[i] : args[i].Substring(0, bar));
				if (bar >= 0)
				{
					// int.Parse throws on a limit that is not a number, so one bad argument ends
					// the run before any token is checked.
					token.Properties[PslConstant.TPROP_MAXLENGTH] = int.Parse(args[i].Substring(bar + 1));
				}
			}

			HostObject checker = new HostObject();
			CPAIResource resource = strings.Wrap<CPAIResource>();
			CPAITokenCheck check = checker.Wrap<CPAITokenCheck>();
			// The check runs in a fixed order: Begin, then one CheckToken per token, then End, all
			// sharing the same resource and checker wrappers. Reported errors collect in
			// checker.Received and are printed only after End.
			addin.BeginCheckTokens(resource, check);
			foreach (Token token in strings.Tokens)
			{
				addin.CheckToken(token.Wrap<CPAIToken>(), resource, check);
			}
			addin.EndCheckTokens(resource, check);

			foreach (Message error in checker.Received)
			{
				Console.WriteLine(error.Token.Describe(PAIDescriptionFlags.PAIDESC_NUMBER) + ": " + error.Text);
			}
		}
	}
}
