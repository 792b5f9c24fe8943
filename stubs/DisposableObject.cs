// Stand-in for the maker's shared library, which is not available here: a plain disposable base class.
using System;

namespace ActiproSoftware.ComponentModel {

	/// <summary>
	/// Provides a base class for objects that release resources when disposed.
	/// </summary>
	public abstract class DisposableObject : IDisposable {

		/// <summary>
		/// Releases the resources used by the object.
		/// </summary>
		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the object.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected virtual void Dispose(bool disposing) {}

	}

}
