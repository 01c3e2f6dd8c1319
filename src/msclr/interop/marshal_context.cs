/*
 * Holds a list of objects and, on Dispose, disposes each one that implements IDisposable; other
 * entries are left untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list;

		public marshal_context()
		{
			_clean_up_list = new LinkedList<object>();
		}

		private void CleanUp()
		{
			// Runs in insertion order; null entries fail the cast and are skipped.
			foreach (object item in _clean_up_list)
			{
				IDisposable disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal cleans up; a false argument does nothing.
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
