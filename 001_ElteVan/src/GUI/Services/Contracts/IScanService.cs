/*
 * Runs a code scan on a screen with a title, instructions and a cancel label. It reports the
 * scanned code string or the exception through the two delegates declared here.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ElteVan.GUI.Services.Contracts
{
	public delegate void ScanSuccessDelegate (string code);
	public delegate void ScanFailedDelegate (System.Exception error);

	public interface IScanService
	{
		Task ScanCode (string title, string instructions, string cancelButtonText, ScanSuccessDelegate success, ScanFailedDelegate error);
	}
}
