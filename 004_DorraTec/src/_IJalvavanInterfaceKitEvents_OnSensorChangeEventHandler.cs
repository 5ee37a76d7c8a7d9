/*
 * Delegate matching _IJalvavanInterfaceKitEvents.OnSensorChange: an int index and an int sensor
 * value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler([In] int Index, [In] int SensorValue);
}
