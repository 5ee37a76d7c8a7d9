namespace DorraTec
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// The finalizer's work that each event provider's Dispose runs.
	/// </summary>
	internal static class EventProviderCleanup
	{
		/// <summary>
		/// Under the provider's lock, unadvises every sink helper still listed and releases the
		/// connection point, as the remove path does for the last one, then clears both fields so
		/// that the next add runs Init again. Like a finalizer it lets no exception out.
		/// </summary>
		internal static void Release(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookieOf)
		{
			lock (provider)
			{
				try
				{
					if (connectionPoint != null)
					{
						foreach (object sinkHelper in sinkHelpers)
							connectionPoint.Unadvise(cookieOf(sinkHelper));
						Marshal.ReleaseComObject(connectionPoint);
					}
				}
				catch (Exception)
				{
				}
				connectionPoint = null;
				sinkHelpers = null;
			}
		}
	}
}
