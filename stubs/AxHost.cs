// Stand-in for System.Windows.Forms.AxHost, the ActiveX host: Mono hosts no ActiveX control and
// this machine has no COM. Instead of asking COM for the control, EndInit creates the class of
// this assembly whose Guid is the control's CLSID and attaches it as a real host would.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxRECLIBLib
{
	public class AxHost : Control, ISupportInitialize
	{
		private readonly Guid clsid;
		private object ocx;

		public AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }

		public delegate void AboutBoxDelegate();

		protected void SetAboutBoxDelegate(AboutBoxDelegate d)
		{
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			foreach (Type type in typeof(AxHost).Assembly.GetTypes())
			{
				if (type.IsClass && type.GUID == clsid)
				{
					ocx = Activator.CreateInstance(type);
					AttachInterfaces();
					CreateSink();
					return;
				}
			}
			throw new COMException("Class not registered: " + clsid.ToString("B"));
		}

		public object GetOcx()
		{
			return ocx;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ocx != null)
			{
				DetachSink();
			}
			base.Dispose(disposing);
		}

		[AttributeUsage(AttributeTargets.Class)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
			}
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base(kind + " of " + name + " while no control is attached")
			{
			}
		}

		/// <summary>Advises a sink on a control; the stand-in controls raise no events, so there is nothing to undo.</summary>
		public class ConnectionPointCookie
		{
			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				if (source == null || !eventInterface.IsInstanceOfType(sink))
				{
					throw new ArgumentException("No connection point for " + eventInterface.Name);
				}
			}

			public void Disconnect()
			{
			}
		}
	}
}
