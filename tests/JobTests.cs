/*
 * Drives the burning dialogs end to end by reaching into their private fields and handlers with
 * reflection, then checks what lands in a temporary "disc" folder that is passed to them as the
 * drive. Each test gets its own temporary tree, built by the constructor and deleted by Dispose.
 * The helpers add rows the way the dialogs' own add handlers do, so that the list and the control
 * stay in step. OpenDialog stands in for a user: it closes a modal dialog from a timer that ticks
 * on the dialog's own message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxRECLIBLib;
using CSDemo;
using Xunit;

/// <summary>One test for each thing the program does, through the forms as the program joins them.</summary>
public class JobTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, and the "N" Guid format (32 hex digits, no
	/// hyphens) makes each root unique, so tests never see each other's files.
	/// </summary>
	private readonly string root = Path.Combine(Path.GetTempPath(), "csdemo-" + Guid.NewGuid().ToString("N"));
	private readonly string disc;

	public JobTests()
	{
		// FullName gives an absolute path; OnDisc relies on it when it strips the prefix at
		// disc.Length + 1.
		disc = Directory.CreateDirectory(Path.Combine(root, "disc")).FullName;
	}

	public void Dispose()
	{
		Directory.Delete(root, true);
	}

	private string Source(string relative, string text)
	{
		// Sources live under root/src; for example, Source(Path.Combine("dir", "sub", "c.txt"),
		// "c") first creates root/src/dir/sub.
		string path = Path.Combine(root, "src", relative);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, text);
		return path;
	}

	/// <summary>A mono 8-bit 8 kHz WAV of the given length and pitch.</summary>
	private string Wav(string name, int seconds, int hertz)
	{
		// There is one byte per sample at 8000 samples a second, so n is also the data size in
		// bytes: 2 seconds gives 16000.
		int n = 8000 * seconds;
		string path = Path.Combine(root, name);
		using (BinaryWriter w = new BinaryWriter(File.Create(path)))
		{
			// The RIFF size 36 + n counts the 4-byte "WAVE", the 24-byte fmt chunk and the 8-byte
			// data header, plus the samples.
			w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVEfmt ".ToCharArray());
			// The fmt chunk has size 16, PCM format 1, one channel, 8000 Hz, a byte rate of 8000
			// (8000 × 1 channel × 1 byte), a block align of 1, and 8 bits.
			w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
			w.Write("data".ToCharArray()); w.Write(n);
			// Samples centre on 128, which is silence in 8-bit WAV; an amplitude of 100 keeps them
			// within 28..228, so the byte cast never wraps.
			for (int i = 0; i < n; i++)
				w.Write((byte)(128 + 100 * Math.Sin(2 * Math.PI * hertz * i / 8000)));
		}
		return path;
	}

	private string[] OnDisc()
	{
		// Ordinal sorting gives the assertions a fixed order, whatever order the file system lists
		// entries in; the + 1 drops the separator after the disc path.
		return Directory.GetFileSystemEntries(disc, "*", SearchOption.AllDirectories)
			.Select(p => p.Substring(disc.Length + 1)).OrderBy(p => p, StringComparer.Ordinal).ToArray();
	}

	private static T Get<T>(object form, string field)
	{
		// GetField returns null for a wrong name, so a misspelt field fails here with a
		// NullReferenceException.
		return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	private static void Run(object form, string method)
	{
		MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
		// Click handlers get (null, EventArgs.Empty); parameterless methods such as BurningThread
		// get no arguments.
		m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
	}

	private static string[] Rows(Form form)
	{
		return Get<ListView>(form, "listFile").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
	}

	/// <summary>Adds a data row as the add handlers do: registered with the control, then listed.</summary>
	private static void AddRow(FrmRecordDataCD form, string path, string folderFlag)
	{
		// The row goes under the disc root "\\"; the third column is "T" for a folder row and
		// empty for a file.
		Assert.Equal(1, Get<AxRecLib>(form, "axRecLib1").RecAddFiles(path, "\\", false));
		Get<ListView>(form, "listFile").Items.Add(new ListViewItem(new string[] { path, "\\", folderFlag }));
	}

	/// <summary>Adds a track as the audio add handler does: listed only when the control reads its length.</summary>
	private static void AddTrack(FrmRecordAudioCD form, string path)
	{
		int min = 0, sec = 0;
		Assert.Equal(1, Get<AxRecLib>(form, "axRecLib1").RecGetAudioFileInfo(path, ref min, ref sec));
		// The length column shows minutes and zero-padded seconds: 1 minute 5 seconds gives
		// "1:05".
		Get<ListView>(form, "listFile").Items.Add(new ListViewItem(new string[] { path, min + ":" + sec.ToString("00") }));
	}

	/// <summary>Presses the audio dialog's write button and waits for the burn it starts.</summary>
	private static void Burn(FrmRecordAudioCD form)
	{
		Run(form, "btnWrite_Click");
		// Joining the thread that the write button stored lets the caller inspect the disc only
		// after the burn has ended.
		Get<Thread>(form, "burnThread").Join();
	}

	/// <summary>Presses a main-window button and closes the dialog it opens as soon as it shows.</summary>
	private static Form OpenDialog(FrmMain main, string handler, Action<Form> whileShown)
	{
		Form shown = null;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 50;
		// The Windows Forms timer ticks on the UI thread, inside the modal loop that ShowDialog
		// runs, so it can reach the dialog while the handler is still blocked.
		timer.Tick += delegate
		{
			// OpenForms is copied because closing a form changes that collection during the loop.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				// The shown == null check makes the callback run for one dialog only, even if
				// later ticks find more forms.
				if (f != main && f.Visible && shown == null)
				{
					shown = f;
					whileShown(f);
					f.Close();
				}
			}
		};
		timer.Start();
		Run(main, handler);
		timer.Dispose();
		// This stays null if the handler returned without showing any dialog.
		return shown;
	}

	[Fact]
	public void MainWindowOpensDataDialogOnTypedDriveAndAudioDialog()
	{
		// A data dialog is first pointed at a non-empty folder, so the later check passes only if
		// the dialog opened from the main window selects the typed folder itself.
		string used = Directory.CreateDirectory(Path.Combine(root, "used")).FullName;
		File.WriteAllText(Path.Combine(used, "old"), "old");
		new FrmRecordDataCD(used).Dispose();
		bool judged = false;
		using (FrmMain main = new FrmMain())
		{
			Get<TextBox>(main, "txtDriver").Text = disc;
			Form data = OpenDialog(main, "btnDataCD_Click", f =>
			{
				AxRecLib ax = Get<AxRecLib>(f, "axRecLib1");
				judged = Interface.JudgeDisc(ref ax);
			});
			Assert.IsType<FrmRecordDataCD>(data);
			Assert.True(judged, "the data dialog did not select the typed, blank drive");
			Assert.IsType<FrmRecordAudioCD>(OpenDialog(main, "btnAudioCD_Click", f => { }));
		}
	}

	[Fact]
	public void DataListDeleteClearAndCloseKeepListAndControlInStep()
	{
		string keep = Source("keep.txt", "keep"), gone = Source("gone.txt", "gone");
		FrmRecordDataCD form = new FrmRecordDataCD(disc);
		AddRow(form, keep, "");
		AddRow(form, gone, "");
		// Deleting row 1 must remove gone.txt from both the list and the control, so the burn
		// writes keep.txt alone.
		form.Show();
		Get<ListView>(form, "listFile").Items[1].Selected = true;
		Run(form, "btnDeletefile_Click");
		Assert.Equal(new[] { keep }, Rows(form));
		Run(form, "BurningThread");
		Assert.Equal(new[] { "keep.txt" }, OnDisc());

		// The burned file is removed so the disc is empty again and the next burn is not refused
		// as a used disc.
		File.Delete(Path.Combine(disc, "keep.txt"));
		Run(form, "btnClearFile_Click");
		Assert.Empty(Rows(form));
		Run(form, "BurningThread");
		Assert.Empty(OnDisc());

		AddRow(form, keep, "");
		// Closing is expected to clear the control's registered files, so that a later burn writes
		// nothing.
		form.Close();
		Run(form, "BurningThread");
		Assert.Empty(OnDisc());
	}

	[Fact]
	public void DataBurnWritesFilesAndFolderTreesUnderTheRoot()
	{
		string file = Source("a.txt", "a");
		Source(Path.Combine("dir", "b.txt"), "b");
		Source(Path.Combine("dir", "sub", "c.txt"), "c");
		using (FrmRecordDataCD form = new FrmRecordDataCD(disc))
		{
			AddRow(form, file, "");
			// With the folder flag "T", the whole tree under dir is expected to be recreated on
			// the disc, including the nested sub folder.
			AddRow(form, Path.Combine(root, "src", "dir"), "T");
			Run(form, "BurningThread");
		}
		Assert.Equal(new[] { "a.txt", "dir", Path.Combine("dir", "b.txt"), Path.Combine("dir", "sub"), Path.Combine("dir", "sub", "c.txt") }, OnDisc());
		Assert.Equal("c", File.ReadAllText(Path.Combine(disc, "dir", "sub", "c.txt")));
	}

	[Fact]
	public void AudioBurnWritesListedTracksInOrder()
	{
		// Different lengths and pitches make each file's bytes distinct, so the byte comparisons
		// can tell the tracks apart.
		string one = Wav("one.wav", 2, 440), two = Wav("two.wav", 1, 660), three = Wav("three.wav", 1, 880);
		using (FrmRecordAudioCD form = new FrmRecordAudioCD())
		{
			Assert.Equal(1, Get<AxRecLib>(form, "axRecLib1").RecSetDriver(disc));
			AddTrack(form, one);
			AddTrack(form, two);
			AddTrack(form, three);
			form.Show();
			Get<ListView>(form, "listFile").Items[1].Selected = true;
			// Removing "two" leaves one and three, which are expected as Track01 and Track02:
			// numbers follow list position, not file names.
			Run(form, "btnDeletefile_Click");
			Run(form, "btnWrite_Click");
			Run(form, "btnClearFile_Click");
			Get<Thread>(form, "burnThread").Join();
		}
		// Clearing the list while the burn runs changes nothing of what it writes.
		Assert.Equal(new[] { "Track01.wav", "Track02.wav" }, OnDisc());
		Assert.Equal(File.ReadAllBytes(one), File.ReadAllBytes(Path.Combine(disc, "Track01.wav")));
		Assert.Equal(File.ReadAllBytes(three), File.ReadAllBytes(Path.Combine(disc, "Track02.wav")));
	}

	[Fact]
	public void DiscCheckRefusesUsedDiscAndMissingBurner()
	{
		using (FrmRecordAudioCD form = new FrmRecordAudioCD())
		{
			AxRecLib ax = Get<AxRecLib>(form, "axRecLib1");
			Assert.Equal(1, ax.RecSetDriver(disc));
			AddTrack(form, Wav("one.wav", 1, 440));
			// An entry on the disc makes it a used disc: the check must fail and the burn must
			// leave only "old".
			File.WriteAllText(Path.Combine(disc, "old"), "old");
			Assert.False(Interface.JudgeDisc(ref ax));
			Burn(form);
			Assert.Equal(new[] { "old" }, OnDisc());

			// Once the burner folder is gone, the burn must neither write anything nor recreate
			// the folder.
			Directory.Delete(disc, true);
			Assert.False(Interface.JudgeDisc(ref ax));
			Burn(form);
			Assert.False(Directory.Exists(disc));
		}
	}

	[Fact]
	public void StopEndsARunningDataBurnEarly()
	{
		// Three hundred files of 64 KiB each (about 19 MiB) make the burn last long enough to be
		// stopped partway through.
		const int count = 300;
		using (FrmRecordDataCD form = new FrmRecordDataCD(disc))
		{
			for (int i = 0; i < count; i++)
				AddRow(form, Source("f" + i, new string('x', 65536)), "");
			Thread burn = new Thread(() => Run(form, "BurningThread"));
			burn.Start();
			// The loop waits until the first entry appears, or the burn ends, before pressing
			// stop; Thread.Sleep(0) only yields.
			while (!Directory.EnumerateFileSystemEntries(disc).Any() && burn.IsAlive)
				Thread.Sleep(0);
			Run(form, "btnStopWrite_Click");
			burn.Join();
		}
		// A count of 1..299 shows that copying began and that the stop cut it short.
		Assert.InRange(OnDisc().Length, 1, count - 1);
	}

	[Fact]
	public void WrapperRefusesCallsBeforeTheControlIsAttached()
	{
		// The wrapper is created without EndInit, so it has no control attached and every call
		// must throw.
		using (AxRecLib ax = new AxRecLib())
		{
			Assert.Throws<AxRECLIBLib.AxHost.InvalidActiveXStateException>(() => ax.RecIsDeviceReady());
		}
	}
}
