// Stand-in for the RecLib ActiveX burning control: this machine has no COM and no CD burner.
// The burner is a folder of this machine and the disc in it is what the folder holds; an empty
// folder is a blank disc. RECLIB_DRIVE names the default burner. Members that nothing in the
// program calls throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace RECLIBLib
{
	[Guid("42cc3584-5fb7-4cfc-8c35-2983aa7dcec3")]
	public class RecLib : _DRecLib
	{
		/// <summary>The selected burner, shared by every control in the process like the device itself.</summary>
		private static string driver = Environment.GetEnvironmentVariable("RECLIB_DRIVE");

		/// <summary>Registered entries: source path and parent folder on the disc.</summary>
		private readonly List<string[]> files = new List<string[]>();

		private volatile bool stopping;

		public int RecSetDriver(string DriverName)
		{
			if (!Directory.Exists(DriverName))
			{
				return 0;
			}
			driver = DriverName;
			return 1;
		}

		public int RecIsDeviceReady()
		{
			return Directory.Exists(driver) ? 1 : 0;
		}

		public int RecGetDiscInfo(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType)
		{
			if (RecIsDeviceReady() != 1)
			{
				return 0;
			}
			pINT_IsDiscBlank = pINT_IsDiscWriteable = Directory.EnumerateFileSystemEntries(driver).Any() ? 0 : 1;
			return 1;
		}

		public int RecAddFiles(string pSourName, string pTarParentFolder, bool BOOL_isMp3CD)
		{
			if (!File.Exists(pSourName) && !Directory.Exists(pSourName))
			{
				return 0;
			}
			files.Add(new string[] { pSourName, pTarParentFolder });
			return 1;
		}

		public int RecDeleteFiles(string pTargetName, bool BOOL_isFolder)
		{
			int i = files.FindIndex(f => f[0] == pTargetName);
			if (i < 0)
			{
				return 0;
			}
			files.RemoveAt(i);
			return 1;
		}

		public int RecClearFiles()
		{
			files.Clear();
			return 1;
		}

		public int RecWriteDataCDEx(string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite, bool BOOL_IsMultiSession, bool BOOL_IsEjectDiscAfterRecord)
		{
			int blank = 0, writeable = 0, type = 0;
			if (RecGetDiscInfo(ref blank, ref writeable, ref type) != 1 || writeable != 1 || files.Count == 0)
			{
				return 0;
			}
			stopping = false;
			foreach (string[] f in files.ToArray())
			{
				string parent = Path.Combine(driver, f[1].Replace('\\', Path.DirectorySeparatorChar).Trim(Path.DirectorySeparatorChar));
				if (!Copy(f[0], Path.Combine(parent, Path.GetFileName(f[0]))))
				{
					return 0;
				}
			}
			return 1;
		}

		public int RecGetAudioFileInfo(string pFileName, ref int pWORD_TrackLength, ref int pWORD_SectorLength)
		{
			try
			{
				using (TagLib.File file = TagLib.File.Create(pFileName))
				{
					if (!(file is TagLib.Riff.File || file is TagLib.Mpeg.AudioFile) || (file.Properties.MediaTypes & TagLib.MediaTypes.Audio) == 0)
					{
						return 0;
					}
					int seconds = (int)file.Properties.Duration.TotalSeconds;
					pWORD_TrackLength = seconds / 60;
					pWORD_SectorLength = seconds % 60;
					return 1;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public int RecWriteAudioCD(bool BOOL_IsTestWrite, string AudioTrackFileNames)
		{
			string[] tracks = AudioTrackFileNames.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
			int minutes = 0, seconds = 0;
			foreach (string track in tracks)
			{
				if (RecGetAudioFileInfo(track, ref minutes, ref seconds) != 1)
				{
					return 0;
				}
			}
			if (RecIsDeviceReady() != 1)
			{
				return 0;
			}
			stopping = false;
			for (int k = 0; k < tracks.Length; k++)
			{
				if (!Copy(tracks[k], Path.Combine(driver, "Track" + (k + 1).ToString("00") + Path.GetExtension(tracks[k]))))
				{
					return 0;
				}
			}
			return 1;
		}

		/// <summary>Copies a file, or a folder with its whole tree; false once a stop cut it short.</summary>
		private bool Copy(string source, string target)
		{
			if (Directory.Exists(source))
			{
				Directory.CreateDirectory(target);
				foreach (string entry in Directory.GetFileSystemEntries(source))
				{
					if (!Copy(entry, Path.Combine(target, Path.GetFileName(entry))))
					{
						return false;
					}
				}
				return true;
			}
			if (stopping)
			{
				return false;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(source, target, true);
			return true;
		}

		public int RecStopWrite()
		{
			stopping = true;
			return 1;
		}

		public int RecWriteClose()
		{
			return 1;
		}

		public int RecUnload()
		{
			return 1;
		}

		public string DeviceVendorName { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public string DeviceProductName { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public string CopyDiscTempFile { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public string CurrBurnFileName { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		public int RecSetDevice(short DeviceID) => throw new NotImplementedException();
		public int RecSetImageFile(string ImageFileName) => throw new NotImplementedException();
		public int RecEraseDisc() => throw new NotImplementedException();
		public int RecWriteVideoCD(string VolumeName, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecSetCdSpeeds(int WORD_ReadSpeed, int WORD_WriteSpeed) => throw new NotImplementedException();
		public int RecGetCdSpeeds(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed) => throw new NotImplementedException();
		public int RecLoad() => throw new NotImplementedException();
		public int RecBurnProofControl(bool BOOL_EnableBurnProof) => throw new NotImplementedException();
		public int RecWriteImageToCD(string pCHAR_ImageFileName, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecWriteDataCD(string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecWriteGetProgress() => throw new NotImplementedException();
		public int RecSetMessageHandle(int CallWndHandle, int MsgNum) => throw new NotImplementedException();
		public int RecSaveAudioTrack(short DeviceID, short TrackIndex, string SaveFileName) => throw new NotImplementedException();
		public int RecCopyDiscGetProgress() => throw new NotImplementedException();
		public int RecCopyDiscStop() => throw new NotImplementedException();
		public int RecCopyDisc(short SourceDeviceId, short TargetDeviceId, string CopyTempFile) => throw new NotImplementedException();
		public int RecGetTrackInfo(short DeviceID, string ImageFileName, ref object pTrackInfo) => throw new NotImplementedException();
		public int RecGetCdSpeedsEx(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed) => throw new NotImplementedException();
		public int RecGetSupportedWriteModes(ref int pINT_IsTaoSupported, ref int pINT_IsDaoSupported, ref int pINT_IsSaoSupported) => throw new NotImplementedException();
		public int RecGetDiscInfoEx(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType, ref int pDiscRemainCapability) => throw new NotImplementedException();
		public int RecAddFilesEx(string pSourName, string pTarParentFolder, bool BOOL_isMp3CD, string pTarFileName) => throw new NotImplementedException();
		public int RecWriteDVDVideo(string VolumeName, short DVDSourceMpegFileNumber, string DVDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecGetCdSpeedsEx2(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed, ref int pWORD_BestWriteSpeed) => throw new NotImplementedException();
		public int RecWriteUDFDataCD(string VolumeName, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecSetAutoRunDisc(string pAutoRunExeFileNameOfDisc, string pAutoRunIconFileNameOfDisc) => throw new NotImplementedException();
		public int RecWriteDataCDAsync(string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecGetWriteAsyncErrCode() => throw new NotImplementedException();
		public int RecGetWriteAsyncIsOver() => throw new NotImplementedException();
		public int RecWriteDataCDExAsync(string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite, bool BOOL_IsMultiSession, bool BOOL_IsEjectDiscAfterRecord) => throw new NotImplementedException();
		public int RecCopyDiscAsync(short SourceDeviceId, short TargetDeviceId, string CopyTempFile) => throw new NotImplementedException();
		public int RecWriteVideoCDAsync(string VolumeName, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteDVDVideoAsync(string VolumeName, short DVDSourceMpegFileNumber, string DVDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteImageToCDAsync(string pCHAR_ImageFileName, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecWriteUDFDataCDAsync(string VolumeName, bool BOOL_IsTestWrite) => throw new NotImplementedException();
		public int RecWriteAudioCDAsync(bool BOOL_IsTestWrite, string AudioTrackFileNames) => throw new NotImplementedException();
		public int RecWriteDVDVideoEx(string VolumeName, bool bRecompress, short Format, short AspectRatio, short DVDSourceMpegFileNumber, string DVDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteDVDVideoExAsync(string VolumeName, bool bRecompress, short Format, short AspectRatio, short DVDSourceMpegFileNumber, string DVDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteVideoCDEx(string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteVideoCDExAsync(string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteSVCD(string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public int RecWriteSVCDAsync(string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, string VCDSourceMpegFileNames) => throw new NotImplementedException();
		public void AboutBox() => throw new NotImplementedException();
	}
}
