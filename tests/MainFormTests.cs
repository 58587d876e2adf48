/*
 * Tests that drive MainForm against a throwaway copy of the stubs folder. The constructor copies
 * the stubs into a random temp folder and makes it the working directory, so every test reads and
 * writes files there by relative path. The Form property creates and shows the form on first use.
 * Click presses a button and captures the message box it opens. Dispose closes the form and
 * deletes the folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Kaspersky
{
	// Each test starts the launcher, shown, from a fresh copy of the stand-in suite folder stubs/.
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// The folder is only named here; cp -R creates it because the target does not exist yet.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		MainForm form;

		public MainFormTests()
		{
			string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs");
			// cp keeps the run bits that Process.Start needs.
			Process.Start(new ProcessStartInfo("cp", "-R \"" + stubs + "\" \"" + dir + "\"") { UseShellExecute = false }).WaitForExit();
			Environment.CurrentDirectory = dir;
		}

		public void Dispose()
		{
			if (form != null)
				form.Dispose();
			// Leaves the folder before deleting it so the working directory does not point into a
			// removed path.
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(dir, true);
		}

		MainForm Form
		{
			get
			{
				// Created lazily, so a test can change files first and they are already in place
				// when MainForm's constructor runs.
				if (form == null) {
					form = new MainForm();
					form.Show();
				}
				return form;
			}
		}

		// Clicks the named button; returns the text of the message box it opened, or null.
		string Click(string button)
		{
			string text = null;
			// The timer ticks on the UI thread. If the click opens a modal box, the box's message
			// loop keeps ticks firing, so the box is read and closed and PerformClick returns. If
			// no box appears, text stays null.
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 }) {
				timer.Tick += delegate {
					// Any open form other than the main one is taken to be the message box.
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
					if (box != null) {
						text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
						box.Close();
					}
				};
				timer.Start();
				((Button)Form.Controls[button]).PerformClick();
			}
			return text;
		}

		[Fact]
		public void StartShowsSevenButtonsBackgroundAndIcon()
		{
			Assert.Equal(7, Form.Controls.OfType<Button>().Count());
			Assert.Equal(new Size(16, 16), Form.BackgroundImage.Size);
			Assert.Equal(new Size(16, 16), Form.Icon.Size);
		}

		[Fact]
		public void NotesButtonShowsNotes()
		{
			Assert.Contains("使用kav9扫描器的时候请先复制病毒库", Click("button_notes"));
		}

		[Fact]
		public void RegImportsKey()
		{
			Assert.Null(Click("button_reg"));
			Assert.Contains(@"Software\KAV", File.ReadAllText("registry.txt"));
		}

		[Fact]
		public void UnregRemovesKey()
		{
			File.WriteAllText("registry.txt", "HKEY_CURRENT_USER\\Software\\KAV\n");
			Assert.Null(Click("button_unreg"));
			Assert.DoesNotContain(@"Software\KAV", File.ReadAllText("registry.txt"));
		}

		[Fact]
		public void RegWithoutRegFileSaysSoAndStartsNothing()
		{
			File.Delete("reg.reg");
			// Without reg.reg the click must report this, and registry.txt must never be written.
			Assert.Equal("没有找到注册文件", Click("button_reg"));
			Assert.False(File.Exists("registry.txt"));
		}

		[Fact]
		public void UpdateRunsUpdaterThenRefreshesStat()
		{
			Assert.Null(Click("button_update"));
			string bases = File.ReadAllText("KAV/bases/kdb.stt");
			Assert.StartsWith("bases updated", bases);
			Assert.Equal(bases, File.ReadAllText("KAV/bases/Stat/kdb.stt"));
		}

		[Fact]
		public void CopyBaseReplacesKav9BasesWithSubfolders()
		{
			// The stale file must disappear, so the copy replaces the folder rather than merging
			// into it.
			File.WriteAllText("KAV9/bases/stale.kdc", "old");
			Assert.Equal("复制成功", Click("button_copybase"));
			Assert.False(File.Exists("KAV9/bases/stale.kdc"));
			Assert.Equal("bases 2026-12-01\n", File.ReadAllText("KAV9/bases/kdb.stt"));
			Assert.Equal("bases 2026-11-01\n", File.ReadAllText("KAV9/bases/Stat/kdb.stt"));
			Assert.True(File.Exists("KAV9/bases/Index/bases.idx"));
		}

		[Fact]
		public void CopyBaseWithoutKavBasesFails()
		{
			Directory.Delete("KAV/bases", true);
			Assert.Equal("复制不成功", Click("button_copybase"));
			Assert.True(File.Exists("KAV9/bases/kdb.stt"));
		}

		[Theory]
		[InlineData("button_open11", "KAV")]
		[InlineData("button_open9", "KAV9")]
		public void OpenStartsScannerAndRefreshesStat(string button, string folder)
		{
			Assert.Null(Click(button));
			Assert.Equal(File.ReadAllText(folder + "/bases/kdb.stt"), File.ReadAllText(folder + "/bases/Stat/kdb.stt"));
			string started = "";
			// Waits up to 100 × 100 ms, about ten seconds, for a complete newline-ended line.
			for (int i = 0; i < 100 && !started.EndsWith("\n"); i++) {
				Thread.Sleep(100);
				if (File.Exists("started.txt"))
					started = File.ReadAllText("started.txt");
			}
			Assert.EndsWith("/" + folder + "/KAV.exe\n", started);
		}

		[Theory]
		[InlineData("button_open11", "KAV")]
		[InlineData("button_open9", "KAV9")]
		[InlineData("button_update", "KAV")]
		public void StatRefreshThatFailsSaysSo(string button, string folder)
		{
			// With Stat gone, the refresh copy cannot succeed.
			Directory.Delete(folder + "/bases/Stat", true);
			Assert.Equal("复制出现了问题", Click(button));
		}
	}
}
