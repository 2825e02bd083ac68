using System;
using System.Net;
using System.Threading;
using PostSharp.Aspects;

namespace CydeRex.Biz.Aspects {
	/// <summary>
	/// Wraps the store web-service calls: a call that fails because the server could not be
	/// reached or timed out (a handheld roaming between access points) is sent again, up to
	/// MaxAttempts in all, with a pause between tries. Errors the server answered with (SOAP
	/// faults, HTTP errors) are not retried and go to the caller as they are.
	/// </summary>
	[Serializable]
	public class RetryWebServiceAspect : MethodInterceptionAspect {
		public int MaxAttempts = 3;
		public int DelayMilliseconds = 1000;

		public override void OnInvoke(MethodInterceptionArgs args) {
			for (int attempt = 1; ; attempt++) {
				try {
					args.Proceed();
					return;
				} catch (WebException ex) {
					if (!IsTransient(ex) || attempt >= MaxAttempts)
						throw;
					Thread.Sleep(DelayMilliseconds);
				}
			}
		}

		static bool IsTransient(WebException ex) {
			switch (ex.Status) {
				case WebExceptionStatus.ConnectFailure:
				case WebExceptionStatus.NameResolutionFailure:
				case WebExceptionStatus.ConnectionClosed:
				case WebExceptionStatus.KeepAliveFailure:
				case WebExceptionStatus.ReceiveFailure:
				case WebExceptionStatus.SendFailure:
				case WebExceptionStatus.Timeout:
					return true;
				default:
					return false;
			}
		}
	}
}
