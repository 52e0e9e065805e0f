/*
 * Drives the converter's main window through its named controls, the way a user would, against a
 * fresh temporary folder of .sco files. ListThem fills the file list, and Run clicks Run and then
 * pumps window messages until the status label shows a final result. The tests then read the
 * rewritten files back and check each converted [path] block number by number.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OMSIEnhancedCrossingsR2LConverter.Tests
{
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp directory gives each test instance its own empty folder.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly MainForm form;
		
		public MainFormTests()
		{
			Directory.CreateDirectory(folder);
			Control.CheckForIllegalCrossThreadCalls = true;
			// German culture writes decimals with a comma, so converted numbers that depend on the
			// thread culture would fail the invariant parsing in AssertPath.
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
			// Work posted back to the UI thread runs only when Run calls Application.DoEvents.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			form = new MainForm();
			form.Show();
		}
		
		public void Dispose()
		{
			form.Dispose();
			Directory.Delete(folder, true);
		}
		
		string[] ListThem(bool subDirs)
		{
			form.Controls["textBoxPath"].Text = folder;
			((CheckBox)form.Controls["checkBoxSubDirs"]).Checked = subDirs;
			((Button)form.Controls["buttonListThem"]).PerformClick();
			// The list is sorted so the comparisons do not depend on the order in which files are
			// enumerated.
			return ((ListBox)form.Controls["listBox1"]).Items.Cast<string>().OrderBy(i => i).ToArray();
		}
		
		string Run(bool addPrefix, bool noDelete)
		{
			((CheckBox)form.Controls["checkBoxAddRHDPrefix"]).Checked = addPrefix;
			((CheckBox)form.Controls["checkBoxNoDelete"]).Checked = noDelete;
			// This refreshes the list, so Run converts whatever top-level .sco files exist at that
			// moment.
			ListThem(false);
			// Setting "Idle" first lets the loop tell that no result has been reported yet for
			// this click.
			form.Controls["labelStatus"].Text = "Idle";
			((Button)form.Controls["buttonRun"]).PerformClick();
			DateTime stop = DateTime.Now.AddSeconds(30);
			// The loop keeps going while the label is "Idle" or shows progress text, and gives up
			// after 30 seconds.
			while (form.Controls["labelStatus"].Text == "Idle" || form.Controls["labelStatus"].Text.StartsWith("Currently")) {
				Assert.True(DateTime.Now < stop, "Run timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return form.Controls["labelStatus"].Text;
		}
		
		string Write(string name, params string[] lines)
		{
			string file = Path.Combine(folder, name);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, lines);
			return file;
		}
		
		static void AssertPath(string[] lines, int header, params double[] expected)
		{
			Assert.Equal("[path]", lines[header]);
			for (int k = 0; k < expected.Length; k++) {
				// Precision 6 compares values rounded to six decimal places, which absorbs
				// floating-point noise.
				Assert.Equal(expected[k], Convert.ToDouble(lines[header + 1 + k], CultureInfo.InvariantCulture), 6);
			}
		}
		
		[Fact]
		public void ListThemListsScoFilesOfTopFolderOrWithSubDirs()
		{
			string top = Write("a.sco", "x");
			string sub = Write(Path.Combine("sub", "c.sco"), "x");
			Write("b.txt", "x");
			
			Assert.Equal(new[] { top }, ListThem(false));
			Assert.Equal(new[] { top, sub }, ListThem(true));
		}
		
		[Fact]
		public void RunConvertsPathsInPlace()
		{
			string[] other = { "[object]", "0", "1", "2" };
			string sco = Write("a.sco",
				"[path]", "10", "20", "0.5", "30", "0", "30", "1.5", "-2", "3", "0", "0", "2",
				"[path]", "100", "200", "3", "10", "-40", "30", "0", "4", "1", "0", "1", "3",
				"[path]", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "2", "2");
			string plain = Write("b.sco", other);
			
			Assert.Equal("All done!", Run(false, true));
			
			string[] lines = File.ReadAllLines(sco);
			AssertPath(lines, 0, 25, 45.98076211353316, 0.5, -150, 0, 30, 2, -1.5, 3, 0, 0, 3);
			AssertPath(lines, 13, 94.16521785410647, 228.71499498369684, 3, 147.02816536518827, 40, 30, -4, 0, 1, 0, 1, 2);
			// The third block keeps every value and is expected to be unchanged.
			AssertPath(lines, 26, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 2, 2);
			Assert.Equal(other, File.ReadAllLines(plain));
			// When the prefix is off, no extra files are created.
			Assert.Equal(new[] { sco, plain }, ListThem(false));
			
			Write("c.sco", "[path]", "1");
			// A [path] block cut short makes the run stop with an error status.
			Assert.StartsWith("Stopped: ", Run(false, true));
		}
		
		[Fact]
		public void RunWritesRHDCopyAndDeletesOldFileOnlyWhenAsked()
		{
			string[] path = { "[path]", "0", "0", "0", "-120", "25", "60", "0", "0", "1", "0", "0", "0" };
			string sco = Write("a.sco", path);
			string copy = Path.Combine(folder, "RHD_a.sco");
			
			Assert.Equal("All done!", Run(true, true));
			Assert.Equal(path, File.ReadAllLines(sco));
			AssertPath(File.ReadAllLines(copy), 0, -36.34162828622386, 29.172387593964444, 0, -162.49012916860244, -25, 60, 0, 0, 1, 0, 0, 0);
			
			// Without this step, the next listing would also pick up RHD_a.sco as an input.
			File.Delete(copy);
			Assert.Equal("All done!", Run(true, false));
			Assert.False(File.Exists(sco));
			Assert.True(File.Exists(copy));
		}
	}
}
