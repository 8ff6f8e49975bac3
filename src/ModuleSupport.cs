/*
 * Provides exception types that carry a primary failure plus a second one raised while handling
 * it, and a process-wide stack of cleanup handlers. ModuleUninitializer has a single instance,
 * built by its static constructor, which hooks the current AppDomain's unload and process-exit
 * events. Callers register handlers through AddHandler. When either event fires, every registered
 * handler runs under the same lock, newest first, because a Stack enumerates from its top.
 * ModuleLoadExceptionHandlerException keeps its nested exception through serialization by writing
 * and reading it under one shared key.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

using Pass.AddIn.Core;


namespace ModuleSupport
{
	[Serializable]
	class ModuleLoadException : Exception
	{
		/// <summary>
		/// Public text describing a failure that followed the primary load failure, available for
		/// building messages.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Placeholders: {0} exception type, {1} message, {2} primary (inner) exception text, {3}
		/// nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		
		private Exception nestedException;

		protected ModuleLoadExceptionHandlerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The key must match the one written in GetObjectData, or GetValue throws during
			// deserialization.
			nestedException = (Exception)info.GetValue("NestedException", typeof(System.Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			this.nestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this.nestedException;
			}
			set     
			{
				nestedException = value;
			}
		}

		public override string ToString()
		{
			// A null inner or nested exception becomes an empty string, so both marked sections
			// still appear, just empty.
			string innerExceptionString = this.InnerException == null ? string.Empty : this.InnerException.ToString();
			string nestedExceptionString = (this.NestedException == null) ? string.Empty : this.NestedException.ToString();

			string returnString = string.Format(formatString, this.GetType(), this.Message ?? string.Empty,
				innerExceptionString ?? string.Empty, nestedExceptionString ?? string.Empty);

			// Keeps this instance reachable until the string has been built.
			GC.KeepAlive(this);

			return returnString;
		}

		[System.Security.SecurityCritical]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(System.Exception));
			GC.KeepAlive(this);
        }
	}

	class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Shared by AddHandler and SingletonDomainUnload, so a registration cannot interleave with
		/// the walk over the handlers.
		/// </summary>
		static object @lock = new object();
		internal static ModuleUninitializer _ModuleUninitializer;

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				// lockTaken tells the finally block whether Exit is owed, so a failure during
				// Enter never releases a lock that was not acquired.
				Monitor.Enter(@lock, ref lockTaken);
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}

		}

		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
			// The same handler is attached to both events, and nothing here removes registered
			// handlers, so each event that fires walks the whole stack.
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Runtime.ConstrainedExecution.PrePrepareMethod]
		[System.Security.SecurityCritical]
		private void SingletonDomainUnload(Object source, EventArgs arguments)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				// Stack enumeration yields the most recently pushed handler first, so cleanup runs
				// in reverse order of registration.
				IEnumerator iter = GetEnumerator();
				while (iter.MoveNext())
				{
					((EventHandler)iter.Current)(source, arguments);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}
}
