/*
 * Reports whether the device supports passes, and adds a pass from a file path, reporting the
 * result as a bool and a string.
 */
using System;

namespace ElteVan.GUI.Contracts
{
	public interface IPassService
	{
		bool DeviceSupportsPasses { get; }
		void AddPass (string passPath, Action<bool, string> result);
	}
}
