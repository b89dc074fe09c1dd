/*
 * Gives the abstract DialogConfigs a concrete type, so that an existing Java reference to that
 * class can be wrapped with the given handle and ownership.
 */
using System;
using Android.Runtime;

namespace Com.Github.Renrorio.Filepicker.Model
{
	[global::Android.Runtime.Register ("com/github/renrorio/filepicker/model/DialogConfigs", DoNotGenerateAcw=true)]
	internal class DialogConfigsInvoker : DialogConfigs {
		public DialogConfigsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogConfigsInvoker); }
		}
	}
}
