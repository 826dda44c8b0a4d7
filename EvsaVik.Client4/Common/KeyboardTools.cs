/*
 * Starts TabTip.exe with the argument "/none" from the shared common program files folder, and
 * does nothing when the file is absent.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace EvsaVik.Client4.Common
{
	public class KeyboardTools
	{
		public static void LoadKeyboard ()
		{
			string commonFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);

			if(Environment.Is64BitOperatingSystem) {
				// A 32-bit process on 64-bit Windows receives the (x86) folder, so stripping that
				// suffix targets the native folder.
				commonFilesPath = commonFilesPath.Replace(" (x86)", "");
			}

			commonFilesPath = Path.Combine (commonFilesPath, "microsoft shared\\ink\\TabTip.exe");
			
			if(File.Exists(commonFilesPath)) {
				Process keyboardProc = new Process();
				keyboardProc.StartInfo = new ProcessStartInfo();
				keyboardProc.StartInfo.Arguments = "/none";
				keyboardProc.StartInfo.FileName = commonFilesPath;
				keyboardProc.Start();
				// This frees only the Process object, and the started program keeps running.
				keyboardProc.Dispose();
			}
		}

	}
}
