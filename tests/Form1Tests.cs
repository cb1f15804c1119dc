using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using VDJ_PCOptimizer;
using VDJ_PCOptimizer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
	private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

	private readonly string data;

	private readonly string services;

	private Form1 form;

	private Process napper;

	public Form1Tests()
	{
		data = Path.Combine(dir, "data.xml");
		services = Path.Combine(dir, "services.txt");
		File.WriteAllText(services, "Running1 Running\nStopped1 Stopped\n");
		File.Copy("/bin/sleep", Path.Combine(dir, "napper"));
		Environment.SetEnvironmentVariable("SERVICE_STATES", services);
	}

	public void Dispose()
	{
		form?.Dispose();
		foreach (Process process in Process.GetProcessesByName("napper"))
		{
			process.Kill();
		}
		Directory.Delete(dir, true);
	}

	// A row whose optimize element is missing: its cell holds no value.
	private const string NoOptimize = "<Row><Name>O</Name><File-Name>o.exe</File-Name><Art>3</Art><Schalter>0|/f /im</Schalter></Row>";

	private static string Row(string name, string file, int art, string schalter, bool optimize)
	{
		return $"<Row><Name>{name}</Name><File-Name>{file}</File-Name><Art>{art}</Art><Schalter>{schalter}</Schalter><Optimieren>{optimize.ToString().ToLower()}</Optimieren></Row>";
	}

	private UltraGridBase Start(params string[] rows)
	{
		File.WriteAllText(data, "<DocumentElement>" + string.Concat(rows) + "</DocumentElement>");
		Settings.Default.FirstStart = false;
		Settings.Default.language = 1;
		Settings.Default.XMLFile = data;
		form = new Form1();
		form.Show();
		return Get<UltraGridBase>("ultraGrid1");
	}

	private void StartNapper()
	{
		napper = Process.Start(new ProcessStartInfo(Path.Combine(dir, "napper"), "600") { UseShellExecute = false });
		// "napper" on PATH starts the napper again by its name, as an application is started
		string bin = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
		File.WriteAllText(Path.Combine(bin, "napper"), $"#!/bin/sh\nexec {Path.Combine(dir, "napper")} 600\n");
		Process.Start("chmod", "+x " + Path.Combine(bin, "napper")).WaitForExit();
		Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
	}

	// Answers the next dialog: the shell commands (xdotool) run 3 s later.
	private static void Answer(string commands)
	{
		Process.Start(new ProcessStartInfo("sh", $"-c \"sleep 3; {commands}\"") { UseShellExecute = false });
	}

	private T Get<T>(string field)
	{
		return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	private void Call(string method, object e = null)
	{
		typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { this, e ?? EventArgs.Empty });
	}

	private string State(string service)
	{
		return File.ReadAllLines(services).Single(line => line.StartsWith(service + " ")).Split(' ')[1];
	}

	private static object Uac()
	{
		return Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System").GetValue("EnableLUA");
	}

	private static void AssertStatus(UltraGridRow row, Color colour, string text)
	{
		Assert.Equal(colour, row.Cells[4].Appearance.BackColor);
		Assert.Equal(text, row.Cells[6].Value);
	}

	[Fact]
	public void StartShowsTheDataFileAndDisablesUac()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true), Row("Zwei", "b", 3, "0|/f /im", false));
		Assert.Equal(new[] { "Eins", "Zwei" }, grid.Rows.Select(row => row.Cells[0].Value));
		Assert.EndsWith("data.xml", form.Text);
		Assert.Equal(0, Uac());
		form.Dispose();
		File.Delete(data);
		Answer("xdotool key Return");
		form = new Form1();
		Assert.Empty(Get<UltraGridBase>("ultraGrid1").Rows);
	}

	[Fact]
	public void ClosingSavesLanguageAndRowsAndEnablesUac()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true));
		Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>("ultraComboEditor1").SelectedIndex = 3;
		grid.Rows[0].Cells[0].Value = "Geändert";
		Call("Form1_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
		Settings.Default.Reload();
		Assert.Equal(3, Settings.Default.language);
		Assert.Contains("<Name>Geändert</Name>", File.ReadAllText(data));
		Assert.Equal(1, Uac());
	}

	[Fact]
	public void LanguageSwitchRelabelsAndKeepsEdits()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true));
		grid.Rows[0].Cells[0].Value = "Neu";
		Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>("ultraComboEditor1").SelectedIndex = 0;
		Assert.Equal("Beenden/Starten", grid.DisplayLayout.Bands[0].Columns[6].Header.Caption);
		Assert.Equal(new[] { "Für VDJ optimieren", "Optimierungen zurücksetzen", "Daten-Datei" }, new[] { "ultraButton1", "ultraButton2", "ultraButton3" }.Select(name => Get<Control>(name).Text));
		Assert.Equal("Sonstiges", ((ValueList)grid.DisplayLayout.Bands[0].Columns[2].ValueList).ValueListItems[3].DisplayText);
		Assert.Equal("Neu", grid.Rows.Single().Cells[0].Value);
		Assert.Equal("Start deaktiviert", grid.Rows.Single().Cells[6].Value);
	}

	[Fact]
	public void AddRowButtonAddsAnInitializedRow()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true));
		grid.Controls.OfType<Button>().Single().PerformClick();
		Assert.Equal(2, grid.Rows.Count);
		AssertStatus(grid.Rows[1], Color.YellowGreen, "Not present");
		Assert.Equal(false, grid.Rows[1].Cells[5].Value);
	}

	[Fact]
	public void DeletingRowsSavesTheFile()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true), Row("Zwei", "b", 3, "0|/f /im", true));
		DataGridView view = grid.Controls.OfType<DataGridView>().Single();
		view.Rows[0].Selected = true;
		typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
		Assert.DoesNotContain("Eins", File.ReadAllText(data));
		Assert.Contains("Zwei", File.ReadAllText(data));
	}

	[Fact]
	public void KindChosenInTheGridIsKept()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 1, "im", true), Row("Zwei", "b", 0, "im", true));
		DataGridView view = grid.Controls.OfType<DataGridView>().Single();
		view.CurrentCell = view.Rows[0].Cells[2];
		view.BeginEdit(false);
		ComboBox list = (ComboBox)view.EditingControl;
		Assert.Equal("Application", list.Text);
		list.SelectedIndex = 2;
		view.CurrentCell = view.Rows[1].Cells[0];
		Assert.Equal(1, view.CurrentCell.RowIndex);
		Assert.Equal(2, grid.Rows[0].Cells[2].Value);
	}

	[Fact]
	public void MetersShowCpuAndMemory()
	{
		Start();
		double gigabytes = new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / 1073741824.0;
		Call("Form1_Load");
		Call("timer2_Tick");
		LinearGaugeScale cpu = ((LinearGauge)Get<UltraGauge>("ultraGauge1").Gauges[0]).Scales[0];
		LinearGaugeScale ram = ((LinearGauge)Get<UltraGauge>("ultraGauge2").Gauges[0]).Scales[0];
		Assert.IsType<float>(cpu.Markers[0].Value);
		Assert.InRange((float)cpu.Markers[0].Value, 0f, 100f);
		Assert.InRange(((NumericAxis)ram.Axis).EndValue, gigabytes * 0.99, gigabytes * 1.01);
		Assert.InRange((float)ram.Markers[0].Value, 0f, gigabytes * 1.01);
	}

	[Fact]
	public void StatusOnLoadFollowsTheServiceState()
	{
		UltraGridBase grid = Start(Row("R", "Running1", 0, "im", true), Row("S", "Stopped1", 0, "im", true), Row("U", "Unknown1", 0, "im", true));
		AssertStatus(grid.Rows[0], Color.Red, "Stop");
		AssertStatus(grid.Rows[1], Color.Green, "Start");
		AssertStatus(grid.Rows[2], Color.YellowGreen, "Not present");
		Assert.Equal(false, grid.Rows[2].Cells[5].Value);
	}

	[Fact]
	public void RowButtonStopsAndStartsOneEntry()
	{
		StartNapper();
		UltraGridBase grid = Start(Row("R", "Running1", 0, "im", true), Row("N", "napper.exe", 3, "0|/f /im", true), Row("D", "napper", 2, "im", true));
		Call("timer1_Tick");
		Call("ultraGrid1_ClickCellButton", new CellEventArgs(grid.Rows[0].Cells[6]));
		Assert.Equal("Stopped", State("Running1"));
		Assert.Equal("Start", grid.Rows[0].Cells[6].Value);
		Call("ultraGrid1_ClickCellButton", new CellEventArgs(grid.Rows[0].Cells[6]));
		Assert.Equal("Running", State("Running1"));
		Call("ultraGrid1_ClickCellButton", new CellEventArgs(grid.Rows[2].Cells[6]));
		Assert.True(napper.WaitForExit(5000));
		Call("ultraGrid1_ClickCellButton", new CellEventArgs(grid.Rows[2].Cells[6]));
		Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("napper").Length > 0, 5000));
		Call("ultraGrid1_ClickCellButton", new CellEventArgs(grid.Rows[1].Cells[6]));
		Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("napper").Length == 0, 5000));
	}

	[Fact]
	public void OptimizeSavesAndEndsTheTickedEntries()
	{
		StartNapper();
		File.AppendAllText(services, "Running2 Running\n");
		UltraGridBase grid = Start(NoOptimize, Row("R", "Running1", 0, "im", true), Row("N", "napper.exe", 3, "0|/f /im", true), Row("L", "Running2", 0, "im", false));
		grid.Rows[0].Cells[0].Value = "Geändert";
		Call("ultraButton1_Click");
		Assert.Contains("Geändert", File.ReadAllText(data));
		Assert.Equal("Stopped", State("Running1"));
		Assert.True(napper.WaitForExit(5000));
		Assert.Equal("Running", State("Running2"));
		Settings.Default.FirstStart = true;
		Answer("xdotool key Escape");
		Call("ultraButton1_Click");
		Assert.True(Settings.Default.FirstStart);
	}

	[Fact]
	public void ResetStartsTheTickedEntriesAndEnablesUac()
	{
		UltraGridBase grid = Start(NoOptimize, Row("S", "Stopped1", 0, "im", true), Row("N", "napper.exe", 3, Path.Combine(dir, "napper") + " 600|/f /im", true));
		grid.Controls.OfType<Button>().Single().PerformClick();
		UltraGridRow added = grid.Rows.Last();
		added.Cells[2].Value = 3;
		added.Cells[5].Value = true;
		Call("ultraButton2_Click");
		Assert.Equal("Running", State("Stopped1"));
		Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("napper").Length > 0, 5000));
		Assert.Equal("Stop", added.Cells[6].Value);
		Assert.Equal(1, Uac());
	}

	[Fact]
	public void OtherEntriesAreReadAgainByTheTimer()
	{
		StartNapper();
		UltraGridBase grid = Start(Row("N", "napper.exe", 3, "0|/f /im", true), Row("M", "missing.exe", 3, "x|/f /im", true));
		Call("timer1_Tick");
		AssertStatus(grid.Rows[0], Color.Red, "Stop");
		AssertStatus(grid.Rows[1], Color.Green, "Start");
	}

	[Fact]
	public void ApplicationRowIsEndedAndStartedAgain()
	{
		StartNapper();
		UltraGridBase grid = Start(Row("N", "napper", 1, "im", true));
		AssertStatus(grid.Rows[0], Color.Red, "Stop");
		Call("ultraButton1_Click");
		Assert.True(napper.WaitForExit(5000));
		Call("ultraButton2_Click");
		Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("napper").Length > 0, 5000));
		Assert.Equal("Stop", grid.Rows[0].Cells[6].Value);
	}

	[Fact]
	public void DataFileButtonOpensAnotherFile()
	{
		UltraGridBase grid = Start(Row("Eins", "a", 3, "0|/f /im", true));
		string other = Path.Combine(dir, "other.xml");
		File.WriteAllText(other, "<DocumentElement>" + Row("Anders", "b", 3, "0|/f /im", true) + "</DocumentElement>");
		Answer($"xdotool type --delay 30 '{other}'; xdotool key Return");
		Call("ultraButton3_Click");
		Assert.Equal("Anders", grid.Rows.Single().Cells[0].Value);
		Assert.EndsWith("other.xml", form.Text);
		Call("ultraButton1_Click");
		Assert.Contains("Eins", File.ReadAllText(data));
	}
}
