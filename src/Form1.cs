/*
 * Provides a Windows Forms window that lists services, applications, devices and miscellaneous
 * programs from an XML data file and stops them on demand or restores them. The constructor picks
 * a UI language, loads the XML into the data source behind the grid, and writes EnableLUA = 0
 * under the current user's policies key; closing or the reset button writes it back to 1.
 * ultraGrid1_InitializeRow reads each row's live state and writes a localized Stop/Start caption
 * into the unbound column 6. The click handler, Optimieren and Normalisieren compare that caption
 * and report success through the shared Ergebnis field. Two timers refresh the misc rows once and
 * keep the CPU and RAM gauges updated.
 */
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.ServiceProcess;
using System.Windows.Forms;

namespace VDJ_PCOptimizer
{
	public class Form1 : Form
	{
		/// <summary>
		/// Sampled once per second by timer2 through getCurrentCpuUsage; the total-processor
		/// instance is created in the constructor.
		/// </summary>
		private PerformanceCounter cpuCounter;

		/// <summary>
		/// Reads available physical memory in megabytes; timer2_Tick divides it by 1024 to get
		/// gigabytes.
		/// </summary>
		private PerformanceCounter ramCounter;

		/// <summary>
		/// Total physical memory in bytes, filled in Form1_Load and used both to size the RAM gauge
		/// and to compute used memory on each tick.
		/// </summary>
		private float PhysMemory;

		/// <summary>
		/// Shared result of the most recent start/stop helper: "0" means success and "1" means an
		/// exception. Callers check this field after the call, not the return value.
		/// </summary>
		private string Ergebnis = "0";

		/// <summary>
		/// Initial value from settings; the constructor always overwrites it before the first call
		/// to stringsAnpassen.
		/// </summary>
		private int language = Properties.Settings.Default.language;

		/// <summary>
		/// The fields from here to Tooltip8 hold the texts for the current language, all filled by
		/// stringsAnpassen. Beenden, Starten, NichtVorhanden, ProzessNichtVorhanden and NoStart
		/// double as row state, because column 6 stores these exact strings and the click handler
		/// compares against them.
		/// </summary>
		private string DatenDatei = "";

		private string NichtVorhanden = "";

		private string ProzessNichtVorhanden = "";

		private string Starten = "";

		private string Beenden = "";

		private string ButtonLeft = "";

		private string ButtonRight = "";

		private string DateiOeffnen = "";

		private string Anwendung = "";

		private string Tooltip1 = "";

		private string Dienst = "";

		private string Geraet = "";

		private string Sonstiges = "";

		private string Tooltip2 = "";

		private string Tooltip3 = "";

		/// <summary>
		/// Set to 1 when the loaded XML failed to open or another file was chosen, so FormClosing
		/// asks for a file name instead of overwriting the stored path.
		/// </summary>
		private int NewFile;

		private string NeuerEintrag = "";

		private string MessageUAC1 = "";

		private string MessageUAC2 = "";

		private string StringName = "";

		private string FileName = "";

		private string Art = "";

		private string Schalter = "";

		private string Status = "";

		private string StringOptimieren = "";

		private string BeendenStarten = "";

		/// <summary>
		/// Process count shared by ProgrammeZaehlen (resets and counts), CMDAufruf (increments) and
		/// TaskkillAufruf (resets to 0); SonstigesNeueinlesen reads it right after
		/// ProgrammeZaehlen.
		/// </summary>
		private int Zahl;

		private string ToolTip4 = "";

		private string ToolTip5 = "";

		private string Hilfe = "";

		private string NoStart = "";

		private string Tooltip6 = "";

		private string Tooltip7 = "";

		private string Tooltip8 = "";

		private IContainer components;

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		private Infragistics.Win.Misc.UltraButton ultraButton1;

		private Infragistics.Win.Misc.UltraButton ultraButton2;

		private SaveFileDialog saveFileDialog1;

		private OpenFileDialog openFileDialog1;

		private Infragistics.Win.Misc.UltraButton ultraButton3;

		private Panel panel1;

		private Panel panel2;

		private UltraToolTipManager ultraToolTipManager1;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;

		private ImageList imageList1;

		/// <summary>
		/// One-shot timer (800 ms) started at the end of the constructor to rescan misc rows after
		/// the window is up.
		/// </summary>
		private Timer timer1;

		private Infragistics.Win.UltraWinGauge.UltraGauge ultraGauge2;

		private Infragistics.Win.UltraWinGauge.UltraGauge ultraGauge1;

		/// <summary>
		/// Enabled in InitializeComponent with a 1000 ms interval; drives the two gauges.
		/// </summary>
		private Timer timer2;

		public static CultureInfo InstalledUICulture
		{
			get;
		}

		/// <summary>
		/// Updates both gauge markers. CPU percent goes straight onto the 0–100 axis. RAM in use is
		/// total GiB minus available GiB, e.g. 8589934592 bytes / 1073741824 = 8, and 2048 MB
		/// available / 1024 = 2, so the marker shows 6.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e)
		{
			((LinearGauge)ultraGauge1.Gauges[0]).Scales[0].Markers[0].Value = getCurrentCpuUsage();
			((LinearGauge)ultraGauge2.Gauges[0]).Scales[0].Markers[0].Value = PhysMemory / 1073741824f - getAvailableRAM() / 1024f;
		}

		/// <summary>
		/// Fits the RAM gauge to this machine before timer2 first paints it, replacing the designer
		/// end value of 48.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			PhysMemory = GetTotalMemoryInBytes();
			LinearGaugeScale linearGaugeScale = ((LinearGauge)ultraGauge2.Gauges[0]).Scales[0];
			// The end value is PhysMemory divided by this constant and rounded to two decimals;
			// the same expression then chooses the label spacing.
			linearGaugeScale.Axis.SetEndValue(Math.Round(Convert.ToDouble(PhysMemory / 1.0727418E+09f), 2));
			// With four or more units on the axis, labels go every 4; smaller machines get a label
			// every 1, so a small axis still shows readable steps.
			if (Math.Round(Convert.ToDouble(PhysMemory / 1.0727418E+09f), 2) >= 4.0)
			{
				linearGaugeScale.Labels.Frequency = 4.0;
			}
			else
			{
				linearGaugeScale.Labels.Frequency = 1.0;
			}
		}

		/// <summary>
		/// Runs only once: it rescans misc rows, then stops itself, so later changes in misc rows
		/// are picked up only by InitializeRow or by button actions.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			SonstigesNeueinlesen();
			timer1.Stop();
			timer1.Enabled = false;
		}

		/// <summary>
		/// Switching language rewrites every text. Rows are then re-initialized because column 6
		/// holds captions in the old language, and the click handler's string comparisons would
		/// match nothing until InitializeRow rewrites them.
		/// </summary>
		private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
		{
			language = ultraComboEditor1.SelectedIndex;
			stringsAnpassen(language);
			try
			{
				ultraGrid1.Rows.Refresh(RefreshRow.FireInitializeRow);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Index i follows the combo order: 0 German, 1 English, 2 Spanish, 3 French, 4 Chinese;
		/// any other value falls to the English default. After filling the fields, it pushes them
		/// into buttons, tooltips, grid headers and the window title.
		/// </summary>
		private void stringsAnpassen(int i)
		{
			switch (i)
			{
			case 0:
				DatenDatei = "Daten-Datei";
				NichtVorhanden = "Nicht vorhanden";
				ProzessNichtVorhanden = "Prozess nicht vorhanden";
				Starten = "Starten";
				Beenden = "Beenden";
				ButtonLeft = "Für VDJ optimieren";
				ButtonRight = "Optimierungen zurücksetzen";
				DateiOeffnen = "Daten-Datei öffnen";
				Anwendung = "Anwendung";
				Tooltip1 = "Hiermit werden die Änderungen zurückgesetzt.";
				Dienst = "Dienst";
				Geraet = "Gerät";
				Sonstiges = "Sonstiges";
				Tooltip2 = "Hiermit können sie zwischen verschiedenen Dateien wechseln (Standard, Benutzer...)";
				Tooltip3 = "Grün = Vorhanden, aber Aus - Rot = Vorhanden und An - Grüngelb = Nicht vorhanden, kann gelöscht werden";
				ToolTip4 = "Hiermit können sie zwischen den vorhandenen Sprachen wählen";
				ToolTip5 = "Dienste werden gestoppt, Prozesse beendet. Leistung wird für VDJ optimiert. Je nach Bedarf (Audio, Video, Netzwerk...) sollten sie einzelne Optionen deaktivieren.";
				NeuerEintrag = "Neuer Eintrag...";
				MessageUAC1 = "Konnte UAC nicht ausschalten!";
				MessageUAC2 = "Konnte UAC nicht wieder einschalten!";
				StringName = "Name";
				FileName = "Datei-Name";
				Art = "Art";
				Schalter = "Schalter";
				Status = "Status";
				StringOptimieren = "Optimieren";
				BeendenStarten = "Beenden/Starten";
				Hilfe = "Hilfe";
				NoStart = "Start deaktiviert";
				Tooltip6 = "Start- und Stop-Befehl für Sonstige Einträge\r\nwie: microsoft-edge:|/f /im um Microsoft-Edge zu beenden und wieder zu starten oder\r\n0|/f /im um das Programm nur zu beenden";
				Tooltip7 = "Automatisch Optimieren/Normalisieren";
				Tooltip8 = "Hiermit kann der einzelne Eintrag gestoppt oder gestartet werden";
				break;
			case 1:
				DatenDatei = "Data-File";
				NichtVorhanden = "Not present";
				ProzessNichtVorhanden = "Process does not exists";
				Starten = "Start";
				Beenden = "Stop";
				ButtonLeft = "Optimize for VDJ";
				ButtonRight = "Reset improvements";
				DateiOeffnen = "Open Data-File";
				Anwendung = "Application";
				Tooltip1 = "Hereby, the changes are reverted. ";
				Dienst = "Service";
				Geraet = "Device";
				Sonstiges = "Miscellaneous";
				Tooltip2 = "Hereby you can switch between different files (standard, user...)";
				Tooltip3 = "Green = Existing, but not running - Red = Existing and Running - Greenyellow = Not existing, can be deleted";
				ToolTip4 = "Here you can choose between the existing languages";
				ToolTip5 = "Services are stopped, processes are terminated. Power is optimized for VDJ. Depending on your needs (audio, video, network ...) you should disable individual options";
				NeuerEintrag = "New Entry...";
				MessageUAC1 = "Could not turn off UAC";
				MessageUAC2 = "Could not power up UAC again!";
				StringName = "Name";
				FileName = "File-Name";
				Art = "Art";
				Schalter = "Switch";
				Status = "State";
				StringOptimieren = "Optimize";
				BeendenStarten = "Stop/Start";
				Hilfe = "Help";
				NoStart = "Start disabled";
				Tooltip6 = "Start- and stop-command for Miscellaneous\r\nlike: microsoft-edge:|/f /im for stopping and starting Microsoft-Edge or\r\n0|/f /im only to stop";
				Tooltip7 = "Include/Exclude in Main-Button Optimization/Resetting";
				Tooltip8 = "This can be used to stop or start the single entry";
				break;
			case 2:
				DatenDatei = "Archivo de datos";
				NichtVorhanden = "No existe";
				ProzessNichtVorhanden = "Proceso no existe";
				Starten = "Inicio";
				Beenden = "Salir";
				ButtonLeft = "Optimizar para VDJ";
				ButtonRight = "Mejoras de RESET";
				DateiOeffnen = "Archivo de datos abierto";
				Anwendung = "aplicación";
				Tooltip1 = "Por la presente, los cambios son revertidos. ";
				Dienst = "servicio";
				Geraet = "dispositivo";
				Sonstiges = "Varios";
				Tooltip2 = "Por este medio se puede cambiar entre diferentes archivos (usuario estándar,...)";
				Tooltip3 = "Verde = disponible, pero rojo = disponible - y - amarillo-verde = no disponible, se puede eliminar";
				ToolTip4 = "Por la presente se pueden elegir entre los idiomas disponibles";
				ToolTip5 = "Servicios se detiene, pone término a los procesos. El rendimiento está optimizado para VDJ. Dependiendo de los requisitos (audio, vídeo, red ...) debe desactivar algunas";
				NeuerEintrag = "Nueva entrada...";
				MessageUAC1 = "No apague UAC Era!";
				MessageUAC2 = "No se pudo activar el UAC de nuevo!";
				StringName = "Nombre";
				FileName = "nombre de archivo";
				Art = "especie";
				Schalter = "conmutador";
				Status = "estatus";
				StringOptimieren = "optimizar";
				BeendenStarten = "parada/Inicio";
				Hilfe = "Ayuda";
				NoStart = "Comience con discapacidad";
				Tooltip6 = "Iniciar y detener comandos para otros artículos\r\ncómo: microsoft-edge:|/f /im para salir de Microsoft Edge y reiniciar o\r\n0|/f /im el programa sólo para terminar";
				Tooltip7 = "Automáticamente Optimizar/Normalizar";
				Tooltip8 = "Con esto la entrada individual puede ser parado o arrancado";
				break;
			case 3:
				DatenDatei = "fichier";
				NichtVorhanden = "Absent";
				ProzessNichtVorhanden = "Processus n’existe pas";
				Starten = "démarrage";
				Beenden = "Quitter";
				ButtonLeft = "Optimiser pour VDJ";
				ButtonRight = "Améliorations de réinitialisation";
				DateiOeffnen = "Ouvrir le fichier de données";
				Anwendung = "application";
				Tooltip1 = "Ici, les modifications sont annulées.";
				Dienst = "service";
				Geraet = "dispositif";
				Sonstiges = "autre";
				Tooltip2 = "Par la présente, ils peuvent basculer entre les différents fichiers (par défaut, les utilisateurs ...)";
				Tooltip3 = "Vert = présence, mais hors - rouge = Disponible et sur - Vert Jaune = Non présent, peut être supprimé";
				ToolTip4 = "Par la présente, ils peuvent choisir entre les langues disponibles";
				ToolTip5 = "Les services sont arrêtés, met fin à des processus. La performance est optimisée pour VDJ. En fonction des besoins (audio, vidéo, réseau ...) doit désactiver certaines";
				NeuerEintrag = "Nouvelle entrée...";
				MessageUAC1 = "Ne pas éteindre l'UAC était!";
				MessageUAC2 = "Impossible de tourner UAC retour!";
				StringName = "Nom";
				FileName = "Nom du fichier";
				Art = "genre";
				Schalter = "interrupteur";
				Status = "statut";
				StringOptimieren = "optimiser";
				BeendenStarten = "Quitter/démarrage";
				Hilfe = "Aider";
				NoStart = "Commencez handicapés";
				Tooltip6 = "Démarrage et commande pour d'autres articles Arrêter\r\ncomment: microsoft-edge:|/f /im pour quitter Microsoft Edge et redémarrage ou\r\n0|/f /im le programme ne se termine";
				Tooltip7 = "Automatiquement Optimize / Normalize";
				Tooltip8 = "Ici, l'entrée individuelle peut être arrêté ou démarré";
				break;
			case 4:
				DatenDatei = "配置文件";
				NichtVorhanden = "不存在";
				ProzessNichtVorhanden = "进程不存在";
				Starten = "启用";
				Beenden = "停止";
				ButtonLeft = "一键VDJ优化";
				ButtonRight = "重置操作";
				DateiOeffnen = "导入配置文件";
				Anwendung = "应用程序";
				Tooltip1 = "点击这里还原被更改的项目";
				Dienst = "服务";
				Geraet = "设备";
				Sonstiges = "其它";
				Tooltip2 = "点击这里导入其它配置文件";
				Tooltip3 = "绿色=目前存在但未运行 - 红色 = 目前存在且已运行 - 黄色= 不存在可删除";
				ToolTip4 = "点击这里选择其它语言";
				ToolTip5 = "针对VDJ进行优化时服务将会停止，进程也会结束。根据您的特殊需要（音频、视频、网络...）您应该关闭个别项目。";
				NeuerEintrag = "新建项目...";
				MessageUAC1 = "无法关闭UAC！！";
				MessageUAC2 = "无法再次打开UAC！！";
				StringName = "名称";
				FileName = "程序名称";
				Art = "类型";
				Schalter = "开关命令";
				Status = "状态";
				StringOptimieren = "优化";
				BeendenStarten = "启动类型";
				Hilfe = "帮助";
				NoStart = "禁止启动";
				Tooltip6 = "使用 Start- 和 stop- 命令管理其它项目\r\n例如: microsoft-edge:|/f /im 停止或启用Microsoft-Edge 或\r\n0|/f /im 仅停止项目";
				Tooltip7 = "勾选底部一键优化或重置操作时需要优化的项目";
				Tooltip8 = "停止或启用所选项目";
				break;
			default:
				DatenDatei = "Data-File";
				NichtVorhanden = "Not present";
				ProzessNichtVorhanden = "Process does not exists";
				Starten = "Start";
				Beenden = "Stop";
				ButtonLeft = "Optimize for VDJ";
				ButtonRight = "Reset improvements";
				DateiOeffnen = "Open Data-File";
				Anwendung = "Application";
				Tooltip1 = "Hereby, the changes are reverted. ";
				Dienst = "Service";
				Geraet = "Device";
				Sonstiges = "Miscellaneous";
				Tooltip2 = "Hereby you can switch between different files (standard, user...)";
				Tooltip3 = "Green = Existing, but not running - Red = Existing and Running - Greenyellow = Not existing, can be deleted";
				ToolTip4 = "Here you can choose between the existing languages";
				ToolTip5 = "Services are stopped, processes are terminated. Power is optimized for VDJ. Depending on your needs (audio, video, network ...) you should disable individual options";
				NeuerEintrag = "New Entry...";
				MessageUAC1 = "Could not turn off UAC";
				MessageUAC2 = "Could not power up UAC again!";
				StringName = "Name";
				FileName = "File-Name";
				Art = "Art";
				Schalter = "Switch";
				Status = "State";
				StringOptimieren = "Optimize";
				BeendenStarten = "Stop/Start";
				Hilfe = "Help";
				NoStart = "Start disabled";
				Tooltip6 = "Start- and stop-command for Miscellaneous\r\nlike: microsoft-edge:|/f /im for stopping and starting Microsoft-Edge or\r\n0|/f /im only to stop";
				Tooltip7 = "Include/Exclude in Main-Button Optimization/Resetting";
				Tooltip8 = "This can be used to stop or start the single entry";
				break;
			}
			// Tooltip objects are rebuilt on each call because UltraToolTipInfo takes the text at
			// construction.
			ultraButton1.Text = ButtonLeft;
			UltraToolTipInfo toolTipInfo = new UltraToolTipInfo(ToolTip5, Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			ultraToolTipManager1.SetUltraToolTip((Control)ultraButton1, toolTipInfo);
			ultraButton2.Text = ButtonRight;
			UltraToolTipInfo toolTipInfo2 = new UltraToolTipInfo(Tooltip1, Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			ultraToolTipManager1.SetUltraToolTip((Control)ultraButton2, toolTipInfo2);
			ultraButton3.Text = DatenDatei;
			UltraToolTipInfo toolTipInfo3 = new UltraToolTipInfo(Tooltip2, Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			ultraToolTipManager1.SetUltraToolTip((Control)ultraButton3, toolTipInfo3);
			// Maps the int in the Art column (cell 2) to a localized name: 0 service, 1
			// application, 2 device, 3 misc. The same numbers drive every switch on Cells[2] in
			// this class.
			Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
			valueList.ValueListItems.Add((object)0, Dienst);
			valueList.ValueListItems.Add((object)1, Anwendung);
			valueList.ValueListItems.Add((object)2, Geraet);
			valueList.ValueListItems.Add((object)3, Sonstiges);
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[2].ValueList = (Infragistics.Win.IValueList)valueList;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[0].Header).Caption = StringName;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[1].Header).Caption = FileName;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[2].Header).Caption = Art;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[3].Header).Caption = Schalter;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[4].Header).Caption = Status;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[4].Header).ToolTipText = Tooltip3;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[3].Header).ToolTipText = Tooltip6;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[5].Header).ToolTipText = Tooltip7;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[6].Header).ToolTipText = Tooltip8;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[5].Header).Caption = StringOptimieren;
			((Infragistics.Win.UltraWinGrid.HeaderBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[6].Header).Caption = BeendenStarten;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].AddButtonCaption = NeuerEintrag;
			// The language combo gets its own tooltip, so it also follows the chosen language.
			UltraToolTipInfo toolTipInfo4 = new UltraToolTipInfo(ToolTip4, Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			ultraToolTipManager1.SetUltraToolTip((Control)ultraComboEditor1, toolTipInfo4);
			// Shows only the file name of the data file in the title. For "C:\Data\User.xml",
			// Substring from the last backslash keeps "\User.xml", giving "VDJ-PCOptimizer
			// Data-File ..\User.xml".
			if (Properties.Settings.Default.XMLFile.Contains("\\"))
			{
				base.Text = "VDJ-PCOptimizer     " + DatenDatei + " .." + Properties.Settings.Default.XMLFile.Substring(Properties.Settings.Default.XMLFile.LastIndexOf("\\"));
			}
			else
			{
				// A stored name without a backslash gets the "..\" prefix added by hand so the
				// title looks the same as the branch above.
				base.Text = "VDJ-PCOptimizer     " + DatenDatei + " ..\\" + Properties.Settings.Default.XMLFile;
			}
		}

		/// <summary>
		/// Order matters here. Strings must exist before LoadFromXml, because loading fires
		/// InitializeRow, which writes the localized captions. Setting SelectedIndex also raises
		/// ValueChanged, which runs stringsAnpassen once already.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// On first start the language comes from the UI culture prefix, e.g. "de-AT" selects
			// German; any culture not listed here falls back to English.
			if (Properties.Settings.Default.FirstStart)
			{
				if (CultureInfo.CurrentUICulture.ToString().StartsWith("de"))
				{
					ultraComboEditor1.SelectedIndex = 0;
					language = 0;
				}
				else if (CultureInfo.CurrentUICulture.ToString().StartsWith("es"))
				{
					ultraComboEditor1.SelectedIndex = 2;
					ultraComboEditor1.Text = "Spain";
					language = 2;
				}
				else if (CultureInfo.CurrentUICulture.ToString().StartsWith("fr"))
				{
					ultraComboEditor1.SelectedIndex = 3;
					ultraComboEditor1.Text = "France";
					language = 3;
				}
				else if (CultureInfo.CurrentUICulture.ToString().StartsWith("zh"))
				{
					ultraComboEditor1.SelectedIndex = 4;
					ultraComboEditor1.Text = "Chinese";
					language = 4;
				}
				else
				{
					ultraComboEditor1.SelectedIndex = 1;
					ultraComboEditor1.Text = "English";
					language = 1;
				}
			}
			else
			{
				// Later starts reuse the saved index, which FormClosing and the first save write
				// from the combo.
				ultraComboEditor1.SelectedIndex = Properties.Settings.Default.language;
				language = Properties.Settings.Default.language;
			}
			stringsAnpassen(language);
			cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
			// Both counters are created after the strings but before any data, and timer2 reads
			// them on every tick.
			ramCounter = new PerformanceCounter("Memory", "Available MBytes");
			try
			{
				// A missing or unreadable file leaves the grid empty, shows the exception text and
				// sets NewFile so closing asks where to save.
				ultraDataSource1.LoadFromXml(Properties.Settings.Default.XMLFile, true);
			}
			catch (Exception ex)
			{
				NewFile = 1;
				MessageBox.Show(ex.Message);
			}
			// Writes EnableLUA = 0 on every start; EnableUAC writes 1 on close or reset.
			DisableUAC();
			timer1.Enabled = true;
			timer1.Start();
		}

		/// <summary>
		/// Saves the grid to XML first, so the rows acted on are also persisted, then runs
		/// Optimieren. On first start the save dialog also stores the language, file path and
		/// FirstStart = false. Optimieren still runs if that dialog is cancelled.
		/// </summary>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.FirstStart)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraDataSource1.SaveAsXml(saveFileDialog1.FileName, true);
					Properties.Settings.Default.FirstStart = false;
					Properties.Settings.Default.language = ultraComboEditor1.SelectedIndex;
					Properties.Settings.Default.XMLFile = saveFileDialog1.FileName;
					Properties.Settings.Default.Save();
				}
			}
			else
			{
				ultraDataSource1.SaveAsXml(Properties.Settings.Default.XMLFile, true);
			}
			Optimieren();
		}

		/// <summary>
		/// Stops a running service by name and sets Ergebnis to "0" when its status reads Stopped
		/// or StopPending. Any exception, such as an unknown service name or missing rights, sets
		/// "1".
		/// </summary>
		private string DienstBeenden(string DienstName)
		{
			try
			{
				ServiceController service = new ServiceController(DienstName);
				if (service.Status.Equals(ServiceControllerStatus.Running))
				{
					service.Stop();
				}
				if (service.Status.Equals(ServiceControllerStatus.Stopped) || service.Status.Equals(ServiceControllerStatus.StopPending))
				{
					Ergebnis = "0";
				}
			}
			catch (Exception)
			{
				Ergebnis = "1";
			}
			return Ergebnis;
		}

		/// <summary>
		/// Kills every process whose name matches TaskName; an empty match list still counts as
		/// success. The first failing Kill jumps to the catch, so any later matches stay running
		/// and Ergebnis becomes "1".
		/// </summary>
		private string TaskBeenden(string TaskName)
		{
			try
			{
				Process[] processesByName = Process.GetProcessesByName(TaskName);
				for (int i = 0; i < processesByName.Length; i++)
				{
					processesByName[i].Kill();
				}
				Ergebnis = "0";
			}
			catch (Exception)
			{
				Ergebnis = "1";
			}
			return Ergebnis;
		}

		/// <summary>
		/// Starts a stopped service; Ergebnis becomes "0" when the status reads Running or
		/// StartPending, and "1" on any exception.
		/// </summary>
		private string DienstStarten(string DienstName)
		{
			try
			{
				ServiceController service = new ServiceController(DienstName);
				if (service.Status.Equals(ServiceControllerStatus.Stopped))
				{
					service.Start();
				}
				if (service.Status.Equals(ServiceControllerStatus.Running) || service.Status.Equals(ServiceControllerStatus.StartPending))
				{
					Ergebnis = "0";
				}
			}
			catch (Exception)
			{
				Ergebnis = "1";
			}
			return Ergebnis;
		}

		/// <summary>
		/// Starts TaskName only if no process by that name runs, so a second click never launches a
		/// duplicate. A name that is already running also counts as success.
		/// </summary>
		private string TaskStarten(string TaskName)
		{
			try
			{
				Process[] processesByName = Process.GetProcessesByName(TaskName);
				if (processesByName.Length == 0)
				{
					Process.Start(TaskName);
				}
				Ergebnis = "0";
			}
			catch (Exception)
			{
				Ergebnis = "1";
			}
			return Ergebnis;
		}

		/// <summary>
		/// Opens the current user's System policies key writable, creates it if it is absent, and
		/// sets EnableLUA to 0. Any failure shows the localized MessageUAC1, which the constructor
		/// has already filled.
		/// </summary>
		private void DisableUAC()
		{
			try
			{
				Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", true);
				if (registryKey == null)
				{
					registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System");
				}
				registryKey.SetValue("EnableLUA", 0);
				registryKey.Close();
			}
			catch (Exception)
			{
				MessageBox.Show(MessageUAC1);
			}
		}

		/// <summary>
		/// Mirror of DisableUAC, writing EnableLUA = 1 and reporting MessageUAC2 on failure.
		/// </summary>
		private void EnableUAC()
		{
			try
			{
				Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", true);
				if (registryKey == null)
				{
					registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System");
				}
				registryKey.SetValue("EnableLUA", 1);
				registryKey.Close();
			}
			catch (Exception)
			{
				MessageBox.Show(MessageUAC2);
			}
		}

		/// <summary>
		/// Normalisieren restarts the marked entries first; EnableLUA is written back to 1
		/// afterwards.
		/// </summary>
		private void ultraButton2_Click(object sender, EventArgs e)
		{
			Normalisieren();
			EnableUAC();
		}

		/// <summary>
		/// UpdateData commits a cell still being edited so it reaches the XML. There are three save
		/// paths: first start asks for a file and marks setup done; NewFile asks again for a file;
		/// otherwise the language is stored and the current file is overwritten. EnableUAC runs
		/// even when a dialog is cancelled.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			ultraGrid1.UpdateData();
			if (Properties.Settings.Default.FirstStart)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraDataSource1.SaveAsXml(saveFileDialog1.FileName, true);
					Properties.Settings.Default.FirstStart = false;
					Properties.Settings.Default.language = ultraComboEditor1.SelectedIndex;
					Properties.Settings.Default.XMLFile = saveFileDialog1.FileName;
					Properties.Settings.Default.Save();
				}
			}
			else if (NewFile == 1)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraDataSource1.SaveAsXml(saveFileDialog1.FileName, true);
					NewFile = 0;
					Properties.Settings.Default.language = ultraComboEditor1.SelectedIndex;
					Properties.Settings.Default.XMLFile = saveFileDialog1.FileName;
					Properties.Settings.Default.Save();
				}
			}
			else
			{
				Properties.Settings.Default.language = ultraComboEditor1.SelectedIndex;
				Properties.Settings.Default.Save();
				ultraDataSource1.SaveAsXml(Properties.Settings.Default.XMLFile, true);
			}
			EnableUAC();
		}

		/// <summary>
		/// Acts only on the clicked row. A caption equal to Beenden stops the entry, one equal to
		/// Starten starts it, and the caption flips only when Ergebnis is "0". NichtVorhanden,
		/// ProzessNichtVorhanden and NoStart match neither branch, so clicking those does nothing.
		/// </summary>
		private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
		{
			if (e.Cell.Row.Cells[6].Value.ToString() != NichtVorhanden)
			{
				if (e.Cell.Row.Cells[6].Value.ToString() == Beenden)
				{
					switch ((int)e.Cell.Row.Cells[2].Value)
					{
					case 0:
						DienstBeenden(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Starten;
						}
						break;
					case 1:
						TaskBeenden(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Starten;
						}
						break;
					case 2:
						TaskBeenden(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Starten;
						}
						break;
					case 3:
						// Misc rows store "start|stop" in cell 3; the text after the first '|'
						// goes to taskkill together with the file name. For "microsoft-edge:|/f
						// /im" with file "msedge.exe" this runs taskkill "/f /im msedge.exe".
						// Without a '|', IndexOf gives -1, so the whole cell is passed.
						Ergebnis = TaskkillAufruf(e.Cell.Row.Cells[3].Value.ToString().Substring(e.Cell.Row.Cells[3].Value.ToString().IndexOf("|") + 1), e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Starten;
						}
						break;
					}
				}
				else if (e.Cell.Row.Cells[6].Value.ToString() == Starten)
				{
					switch ((int)e.Cell.Row.Cells[2].Value)
					{
					case 0:
						DienstStarten(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Beenden;
						}
						break;
					case 1:
						TaskStarten(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Beenden;
						}
						break;
					case 2:
						TaskStarten(e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Beenden;
						}
						break;
					case 3:
						// The text before the first '|' is passed to "cmd /C start"; for
						// "microsoft-edge:|/f /im" that is "microsoft-edge:".
						Ergebnis = CMDAufruf(e.Cell.Row.Cells[3].Value.ToString().Split('|')[0], e.Cell.Row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							e.Cell.Row.Cells[6].Value = Beenden;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Deleting rows saves at once, so the file never keeps deleted entries. On first start a
		/// cancelled dialog leaves the deletion unsaved until close.
		/// </summary>
		private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
		{
			ultraGrid1.UpdateData();
			if (Properties.Settings.Default.FirstStart)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraDataSource1.SaveAsXml(saveFileDialog1.FileName, true);
					Properties.Settings.Default.FirstStart = false;
					Properties.Settings.Default.XMLFile = saveFileDialog1.FileName;
					Properties.Settings.Default.Save();
				}
			}
			else
			{
				ultraDataSource1.SaveAsXml(Properties.Settings.Default.XMLFile, true);
			}
		}

		/// <summary>
		/// Fired on load and on FireInitializeRow refreshes. It derives column 6 and the color of
		/// cell 4 from live state: green when the entry is present but stopped, red when it is
		/// running, yellow-green when a service does not exist.
		/// </summary>
		private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			switch ((int)e.Row.Cells[2].Value)
			{
			case 0:
				try
				{
					ServiceController service = new ServiceController(e.Row.Cells[1].Value.ToString());
					if (service.Status.Equals(ServiceControllerStatus.Stopped) || service.Status.Equals(ServiceControllerStatus.StopPending))
					{
						e.Row.Cells[6].Value = Starten;
						e.Row.Cells[4].Appearance.BackColor = Color.Green;
					}
					else
					{
						e.Row.Cells[6].Value = Beenden;
						e.Row.Cells[4].Appearance.BackColor = Color.Red;
					}
				}
				catch (Exception)
				{
					// An unknown service is also unchecked in column 5, so Optimieren and
					// Normalisieren skip it.
					e.Row.Cells[5].Value = 0;
					e.Row.Cells[6].Value = NichtVorhanden;
					e.Row.Cells[4].Appearance.BackColor = Color.YellowGreen;
				}
				break;
			case 1:
				// Process lookup takes the name without ".exe". A process that is not running gets
				// ProzessNichtVorhanden, which the click handler ignores, so such a row cannot be
				// started from the grid.
				if (Process.GetProcessesByName(e.Row.Cells[1].Value.ToString()).Length != 0)
				{
					e.Row.Cells[6].Value = Beenden;
					e.Row.Cells[4].Appearance.BackColor = Color.Red;
				}
				else
				{
					e.Row.Cells[6].Value = ProzessNichtVorhanden;
					e.Row.Cells[4].Appearance.BackColor = Color.Green;
				}
				break;
			case 2:
				if (Process.GetProcessesByName(e.Row.Cells[1].Value.ToString()).Length != 0)
				{
					e.Row.Cells[6].Value = Beenden;
					e.Row.Cells[4].Appearance.BackColor = Color.Red;
				}
				else
				{
					e.Row.Cells[6].Value = ProzessNichtVorhanden;
					e.Row.Cells[4].Appearance.BackColor = Color.Green;
				}
				break;
			case 3:
				// Misc rows count running processes whose name starts with the file name minus
				// ".exe". A start part of "0" means the entry can only be stopped, so the row
				// shows NoStart instead of Starten.
				if (ProgrammeZaehlen(e.Row.Cells[1].Value.ToString().Replace(".exe", "")) > 0)
				{
					e.Row.Cells[6].Value = Beenden;
					e.Row.Cells[4].Appearance.BackColor = Color.Red;
				}
				else if (e.Row.Cells[3].Value.ToString().Split('|')[0] != "0")
				{
					e.Row.Cells[6].Value = Starten;
					e.Row.Cells[4].Appearance.BackColor = Color.Green;
				}
				else
				{
					e.Row.Cells[6].Value = NoStart;
					e.Row.Cells[4].Appearance.BackColor = Color.Green;
				}
				break;
			}
		}

		/// <summary>
		/// Stops every row whose Optimieren cell is exactly true; true.Equals treats null or DBNull
		/// from new rows as unchecked. It uses the same per-type actions as the click handler's
		/// stop branch and updates captions but not the status colors.
		/// </summary>
		private void Optimieren()
		{
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				if (!true.Equals(row.Cells[5].Value))
				{
					continue;
				}
				switch ((int)row.Cells[2].Value)
				{
				case 0:
					DienstBeenden(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Starten;
					}
					break;
				case 1:
					TaskBeenden(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Starten;
					}
					break;
				case 2:
					TaskBeenden(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Starten;
					}
					break;
				case 3:
					Ergebnis = TaskkillAufruf(row.Cells[3].Value.ToString().Substring(row.Cells[3].Value.ToString().IndexOf("|") + 1), row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Starten;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Misc-only rescan used by timer1: a row is red with Beenden when any matching process
		/// runs, otherwise green with Starten. Unlike InitializeRow, it does not show NoStart for
		/// rows whose start part is "0".
		/// </summary>
		private void SonstigesNeueinlesen()
		{
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				if ((int)row.Cells[2].Value != 3)
				{
					continue;
				}
				// The return value is ignored; the count is read back through the shared Zahl
				// field.
				ProgrammeZaehlen(row.Cells[1].Value.ToString().Replace(".exe", ""));
				if (Zahl > 0)
				{
					row.Cells[6].Value = Beenden;
					row.Cells[4].Appearance.BackColor = Color.Red;
				}
				else
				{
					row.Cells[6].Value = Starten;
					row.Cells[4].Appearance.BackColor = Color.Green;
				}
			}
		}

		/// <summary>
		/// Reverse of Optimieren for checked rows: services and programs are started. Misc rows run
		/// their start part only when it is not "0", so stop-only entries stay stopped.
		/// </summary>
		private void Normalisieren()
		{
			foreach (UltraGridRow row in ultraGrid1.Rows)
			{
				if (!true.Equals(row.Cells[5].Value))
				{
					continue;
				}
				switch ((int)row.Cells[2].Value)
				{
				case 0:
					DienstStarten(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Beenden;
					}
					break;
				case 1:
					TaskStarten(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Beenden;
					}
					break;
				case 2:
					TaskStarten(row.Cells[1].Value.ToString());
					if (Ergebnis == "0")
					{
						row.Cells[6].Value = Beenden;
					}
					break;
				case 3:
					if (row.Cells[3].Value.ToString().Split('|')[0] != "0")
					{
						Ergebnis = CMDAufruf(row.Cells[3].Value.ToString().Split('|')[0], row.Cells[1].Value.ToString());
						if (Ergebnis == "0")
						{
							row.Cells[6].Value = Beenden;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// NewFile is set before the dialog, so even after a cancel, closing asks for a save
		/// location. The stored path changes only if the load succeeds, but the title shows the
		/// chosen name in both cases.
		/// </summary>
		private void ultraButton3_Click(object sender, EventArgs e)
		{
			NewFile = 1;
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				ultraDataSource1.LoadFromXml(openFileDialog1.FileName, true);
				Properties.Settings.Default.XMLFile = openFileDialog1.FileName;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			base.Text = "VDJ-PCOptimizer     " + DatenDatei + " .." + openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
		}

		/// <summary>
		/// Runs "cmd.exe /C start &lt;Argument&gt;" hidden with the runas verb. Success means only
		/// that cmd was launched, not that the target started. Zahl is incremented so a later
		/// reader sees at least one process.
		/// </summary>
		private string CMDAufruf(string Argument, string Anwendung)
		{
			try
			{
				Process process = new Process();
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				startInfo.FileName = "cmd.exe";
				startInfo.Arguments = "/C start " + Argument;
				process.StartInfo = startInfo;
				process.StartInfo.Verb = "runas";
				process.Start();
				Ergebnis = "0";
				Zahl++;
				return Ergebnis;
			}
			catch (Exception)
			{
				Ergebnis = "1";
				return Ergebnis;
			}
		}

		/// <summary>
		/// Runs taskkill hidden with "&lt;Argument&gt; &lt;Anwendung&gt;", e.g. "/f /im
		/// msedge.exe". As with CMDAufruf, "0" means taskkill was launched, not that anything was
		/// ended; Zahl is reset to 0.
		/// </summary>
		private string TaskkillAufruf(string Argument, string Anwendung)
		{
			try
			{
				Process process = new Process();
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				startInfo.FileName = "taskkill.exe";
				startInfo.Arguments = Argument + " " + Anwendung;
				process.StartInfo = startInfo;
				process.StartInfo.Verb = "runas";
				process.Start();
				Ergebnis = "0";
				Zahl = 0;
				return Ergebnis;
			}
			catch (Exception)
			{
				Ergebnis = "1";
				return Ergebnis;
			}
		}

		/// <summary>
		/// Prefix match over all processes, so "msedge" also counts "msedgewebview2". The count is
		/// both stored in Zahl and returned.
		/// </summary>
		private int ProgrammeZaehlen(string Argument)
		{
			Zahl = 0;
			foreach (Process process in Process.GetProcesses())
			{
				if (process.ProcessName.StartsWith(Argument))
				{
					Zahl++;
				}
			}
			return Zahl;
		}

		/// <summary>
		/// Each call advances the counter; timer2 is the only caller in this class, so the reading
		/// covers the one-second gap between ticks.
		/// </summary>
		public float getCurrentCpuUsage()
		{
			return cpuCounter.NextValue();
		}

		public float getAvailableRAM()
		{
			return ramCounter.NextValue();
		}

		/// <summary>
		/// Total physical memory in bytes from the Visual Basic ComputerInfo helper; the ulong is
		/// converted to float.
		/// </summary>
		private static float GetTotalMemoryInBytes()
		{
			return new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid band has seven columns but the data source only six, so column
		/// 6 (button style, always visible) is unbound and filled only by code. Art is an int with
		/// default 0, Schalter defaults to "im", and Optimieren is a bool. The texts set here are
		/// German and are replaced by stringsAnpassen. The CPU axis runs 0–100 and the RAM axis end
		/// is replaced in Form1_Load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, (object)null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("File-Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Art", -1, 1268375626);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Schalter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Optimieren");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beenden/Starten", 0);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList(1268375626);
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("File-Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Art");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Schalter");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Optimieren");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Dienste werden gestoppt, Prozesse beendet. Leistung wird für VDJ optimiert. Je nach Bedarf (Audio, Video, Netzwerk...) sollten sie einzelne Optionen deaktivieren.", Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hiermit werden die Änderungen zurückgesetzt. ", Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hiermit können sie zwischen verschiedenen Dateien wechseln (Standard, Benutzer...)", Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hiermit können sie zwischen den vorhandenen Sprachen wechseln", Infragistics.Win.ToolTipImage.Default, (string)null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation = new Infragistics.UltraGauge.Resources.BoxAnnotation();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.LinearGauge linearGauge = new Infragistics.UltraGauge.Resources.LinearGauge();
			Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup = new Infragistics.UltraGauge.Resources.BrushElementGroup();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
			Infragistics.UltraGauge.Resources.NumericAxis numericAxis = new Infragistics.UltraGauge.Resources.NumericAxis();
			Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement multiStopLinearGradientBrushElement = new Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement();
			Infragistics.UltraGauge.Resources.ColorStop colorStop = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop2 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop3 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
			Infragistics.UltraGauge.Resources.LinearGaugeBarMarker linearGaugeBarMarker = new Infragistics.UltraGauge.Resources.LinearGaugeBarMarker();
			Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.StrokeElement strokeElement = new Infragistics.UltraGauge.Resources.StrokeElement();
			Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement multiStopLinearGradientBrushElement2 = new Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement();
			Infragistics.UltraGauge.Resources.ColorStop colorStop4 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop5 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop6 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.StrokeElement strokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation2 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.LinearGauge linearGauge2 = new Infragistics.UltraGauge.Resources.LinearGauge();
			Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup2 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement9 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale2 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
			Infragistics.UltraGauge.Resources.NumericAxis numericAxis2 = new Infragistics.UltraGauge.Resources.NumericAxis();
			Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement multiStopLinearGradientBrushElement3 = new Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement();
			Infragistics.UltraGauge.Resources.ColorStop colorStop7 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop8 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop9 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement10 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement3 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
			Infragistics.UltraGauge.Resources.LinearGaugeBarMarker linearGaugeBarMarker2 = new Infragistics.UltraGauge.Resources.LinearGaugeBarMarker();
			Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement4 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement11 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			Infragistics.UltraGauge.Resources.StrokeElement strokeElement3 = new Infragistics.UltraGauge.Resources.StrokeElement();
			Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement multiStopLinearGradientBrushElement4 = new Infragistics.UltraGauge.Resources.MultiStopLinearGradientBrushElement();
			Infragistics.UltraGauge.Resources.ColorStop colorStop10 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop11 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.ColorStop colorStop12 = new Infragistics.UltraGauge.Resources.ColorStop();
			Infragistics.UltraGauge.Resources.StrokeElement strokeElement4 = new Infragistics.UltraGauge.Resources.StrokeElement();
			Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement12 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
			ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			ultraButton3 = new Infragistics.Win.Misc.UltraButton();
			panel1 = new System.Windows.Forms.Panel();
			panel2 = new System.Windows.Forms.Panel();
			ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
			ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			imageList1 = new System.Windows.Forms.ImageList(components);
			timer1 = new System.Windows.Forms.Timer(components);
			ultraGauge1 = new Infragistics.Win.UltraWinGauge.UltraGauge();
			ultraGauge2 = new Infragistics.Win.UltraWinGauge.UltraGauge();
			timer2 = new System.Windows.Forms.Timer(components);
			((System.ComponentModel.ISupportInitialize)(object)ultraGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)(object)ultraDataSource1).BeginInit();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(object)ultraComboEditor1).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(ultraGrid1, "ultraGrid1");
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DataSource = (object)ultraDataSource1;
			((Infragistics.Win.AppearanceBase)appearance).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance).ForeColor = Color.White;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.AddNewBox.ButtonAppearance = (Infragistics.Win.AppearanceBase)appearance;
			((Infragistics.Win.UltraWinGrid.SpecialBoxBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.AddNewBox).Hidden = false;
			((Infragistics.Win.UltraWinGrid.SpecialBoxBase)((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.AddNewBox).Prompt = resources.GetString("ultraGrid1.DisplayLayout.AddNewBox.Prompt");
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
			((Infragistics.Win.AppearanceBase)appearance2).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance2).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance2).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Appearance = (Infragistics.Win.AppearanceBase)appearance2;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			resources.ApplyResources(ultraGridBand, "ultraGridBand1");
			ultraGridColumn.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn.Header).VisiblePosition = 0;
			ultraGridColumn.Width = 191;
			ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn2.Header).VisiblePosition = 1;
			ultraGridColumn2.Width = 119;
			ultraGridColumn3.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn3.DefaultCellValue = (object)"0";
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn3.Header).VisiblePosition = 2;
			ultraGridColumn3.Style = (Infragistics.Win.UltraWinGrid.ColumnStyle)5;
			ultraGridColumn3.Width = 71;
			ultraGridColumn4.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn4.Header).VisiblePosition = 3;
			ultraGridColumn4.Width = 143;
			ultraGridColumn5.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn3.Header");
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn5.Header).VisiblePosition = 4;
			ultraGridColumn5.Width = 64;
			((Infragistics.Shared.SubObjectBase)ultraGridColumn5).ForceApplyResources = "Header";
			ultraGridColumn6.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn6.Header).VisiblePosition = 5;
			ultraGridColumn6.Width = 66;
			ultraGridColumn7.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn7.DefaultCellValue = (object)"";
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn7.Header).VisiblePosition = 6;
			ultraGridColumn7.Style = (Infragistics.Win.UltraWinGrid.ColumnStyle)8;
			ultraGridColumn7.Width = 125;
			ultraGridBand.Columns.AddRange(new object[7] { ultraGridColumn, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7 });
			((Infragistics.Win.AppearanceBase)appearance3).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance3).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance3).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance3).ForeColor = Color.White;
			((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridBand.Header).Appearance = (Infragistics.Win.AppearanceBase)appearance3;
			((Infragistics.Win.AppearanceBase)appearance4).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance4).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance4).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance4).ForeColor = Color.White;
			ultraGridBand.Override.HeaderAppearance = (Infragistics.Win.AppearanceBase)appearance4;
			((Infragistics.Win.AppearanceBase)appearance5).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance5).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance5).BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			ultraGridBand.Override.RowSelectorAppearance = (Infragistics.Win.AppearanceBase)appearance5;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.BandsSerializer.Add(ultraGridBand);
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.InterBandSpacing = 10;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.BorderStyleRow = (Infragistics.Win.UIElementBorderStyle)7;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.BorderStyleRowSelector = (Infragistics.Win.UIElementBorderStyle)1;
			((Infragistics.Win.AppearanceBase)appearance6).BackColor = Color.Transparent;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.CardAreaAppearance = (Infragistics.Win.AppearanceBase)appearance6;
			((Infragistics.Win.AppearanceBase)appearance7).BackColor = Color.Gray;
			((Infragistics.Win.AppearanceBase)appearance7).ForeColor = Color.White;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.CellAppearance = (Infragistics.Win.AppearanceBase)appearance7;
			((Infragistics.Win.AppearanceBase)appearance8).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance8).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance8).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance8).ForeColor = Color.White;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.CellButtonAppearance = (Infragistics.Win.AppearanceBase)appearance8;
			((Infragistics.Win.AppearanceBase)appearance9).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance9).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance9).BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			((Infragistics.Win.AppearanceBase)appearance9).ForeColor = Color.White;
			((Infragistics.Win.AppearanceBase)appearance9).ThemedElementAlpha = (Infragistics.Win.Alpha)3;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.HeaderAppearance = (Infragistics.Win.AppearanceBase)appearance9;
			((Infragistics.Win.AppearanceBase)appearance10).BackColor = Color.DarkGray;
			((Infragistics.Win.AppearanceBase)appearance10).BackColor2 = Color.Gainsboro;
			((Infragistics.Win.AppearanceBase)appearance10).BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			((Infragistics.Win.AppearanceBase)appearance10).ForeColor = Color.Yellow;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.RowSelectorAppearance = (Infragistics.Win.AppearanceBase)appearance10;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.RowSelectorWidth = 20;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.RowSpacingAfter = 1;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.RowSpacingBefore = 3;
			((Infragistics.Win.AppearanceBase)appearance11).BackColor = Color.Yellow;
			((Infragistics.Win.AppearanceBase)appearance11).ForeColor = Color.Black;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Override.SelectedRowAppearance = (Infragistics.Win.AppearanceBase)appearance11;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.RowConnectorColor = Color.Gray;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.RowConnectorStyle = (Infragistics.Win.UltraWinGrid.RowConnectorStyle)3;
			((Infragistics.Win.AppearanceBase)appearance12).BackColor = Color.Black;
			scrollBarLook.AppearanceVertical = (Infragistics.Win.AppearanceBase)appearance12;
			((Infragistics.Win.AppearanceBase)appearance13).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance13).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance13).BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			scrollBarLook.ButtonAppearance = (Infragistics.Win.AppearanceBase)appearance13;
			((Infragistics.Win.AppearanceBase)appearance14).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance14).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance14).BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			scrollBarLook.ButtonAppearanceVertical = (Infragistics.Win.AppearanceBase)appearance14;
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.ScrollBarLook = scrollBarLook;
			valueListItem.DataValue = 0;
			resources.ApplyResources(valueListItem, "valueListItem1");
			((Infragistics.Shared.SubObjectBase)valueListItem).ForceApplyResources = "";
			valueListItem2.DataValue = 1;
			resources.ApplyResources(valueListItem2, "valueListItem2");
			((Infragistics.Shared.SubObjectBase)valueListItem2).ForceApplyResources = "";
			valueListItem3.DataValue = 2;
			resources.ApplyResources(valueListItem3, "valueListItem3");
			((Infragistics.Shared.SubObjectBase)valueListItem3).ForceApplyResources = "";
			valueListItem4.DataValue = 3;
			resources.ApplyResources(valueListItem4, "valueListItem4");
			((Infragistics.Shared.SubObjectBase)valueListItem4).ForceApplyResources = "";
			valueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[4] { valueListItem, valueListItem2, valueListItem3, valueListItem4 });
			((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[1] { valueList });
			ultraGrid1.Name = "ultraGrid1";
			((Infragistics.Win.UltraControlBase)(object)ultraGrid1).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(ultraGrid1_InitializeRow);
			ultraGrid1.AfterRowsDeleted += new System.EventHandler(ultraGrid1_AfterRowsDeleted);
			ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGrid1_ClickCellButton);
			ultraDataColumn3.DataType = typeof(int);
			ultraDataColumn3.DefaultValue = (object)0;
			ultraDataColumn4.DefaultValue = (object)"im";
			ultraDataColumn6.DataType = typeof(bool);
			ultraDataSource1.Band.Columns.AddRange(new object[6] { ultraDataColumn, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6 });
			((Infragistics.Win.AppearanceBase)appearance15).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance15).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance15).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance15).ForeColor = Color.White;
			((Infragistics.Win.Misc.ControlBase)(object)ultraButton1).Appearance = (Infragistics.Win.AppearanceBase)appearance15;
			resources.ApplyResources(ultraButton1, "ultraButton1");
			ultraButton1.Name = "ultraButton1";
			resources.ApplyResources(toolTipInfo, "ultraToolTipInfo4");
			ultraToolTipManager1.SetUltraToolTip(ultraButton1, toolTipInfo);
			((Infragistics.Win.UltraControlBase)(object)ultraButton1).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraButton1.Click += new System.EventHandler(ultraButton1_Click);
			((Infragistics.Win.AppearanceBase)appearance16).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance16).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance16).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance16).ForeColor = Color.White;
			((Infragistics.Win.Misc.ControlBase)(object)ultraButton2).Appearance = (Infragistics.Win.AppearanceBase)appearance16;
			resources.ApplyResources(ultraButton2, "ultraButton2");
			ultraButton2.Name = "ultraButton2";
			resources.ApplyResources(toolTipInfo2, "ultraToolTipInfo2");
			ultraToolTipManager1.SetUltraToolTip(ultraButton2, toolTipInfo2);
			((Infragistics.Win.UltraControlBase)(object)ultraButton2).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraButton2.Click += new System.EventHandler(ultraButton2_Click);
			saveFileDialog1.FileName = "CustomData.xml";
			resources.ApplyResources(saveFileDialog1, "saveFileDialog1");
			openFileDialog1.FileName = "openFileDialog1";
			resources.ApplyResources(ultraButton3, "ultraButton3");
			((Infragistics.Win.AppearanceBase)appearance17).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance17).BackColor2 = Color.FromArgb(64, 64, 64);
			((Infragistics.Win.AppearanceBase)appearance17).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance17).ForeColor = Color.White;
			((Infragistics.Win.Misc.ControlBase)(object)ultraButton3).Appearance = (Infragistics.Win.AppearanceBase)appearance17;
			ultraButton3.Name = "ultraButton3";
			resources.ApplyResources(toolTipInfo3, "ultraToolTipInfo3");
			ultraToolTipManager1.SetUltraToolTip(ultraButton3, toolTipInfo3);
			((Infragistics.Win.UltraControlBase)(object)ultraButton3).UseAppStyling = false;
			((Infragistics.Win.UltraControlBase)(object)ultraButton3).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraButton3.Click += new System.EventHandler(ultraButton3_Click);
			resources.ApplyResources(panel1, "panel1");
			panel1.Controls.Add(ultraButton1);
			panel1.Name = "panel1";
			resources.ApplyResources(panel2, "panel2");
			panel2.Controls.Add(ultraButton2);
			panel2.Name = "panel2";
			ultraToolTipManager1.ContainingControl = this;
			resources.ApplyResources(ultraComboEditor1, "ultraComboEditor1");
			((Infragistics.Win.AppearanceBase)appearance18).BackColor = Color.Gray;
			((Infragistics.Win.AppearanceBase)appearance18).ForeColor = Color.White;
			((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(object)ultraComboEditor1).Appearance = (Infragistics.Win.AppearanceBase)appearance18;
			((Control)(object)ultraComboEditor1).BackColor = Color.Gray;
			((Infragistics.Win.AppearanceBase)appearance19).BackColor = Color.Black;
			((Infragistics.Win.AppearanceBase)appearance19).BackColor2 = Color.Silver;
			((Infragistics.Win.AppearanceBase)appearance19).BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			((Infragistics.Win.AppearanceBase)appearance19).ForeColor = Color.White;
			ultraComboEditor1.ButtonAppearance = (Infragistics.Win.AppearanceBase)appearance19;
			ultraComboEditor1.ImageList = imageList1;
			((Infragistics.Win.AppearanceBase)appearance20).BackColor = Color.Gray;
			((Infragistics.Win.AppearanceBase)appearance20).ForeColor = Color.White;
			ultraComboEditor1.ItemAppearance = (Infragistics.Win.AppearanceBase)appearance20;
			((Infragistics.Win.AppearanceBase)appearance21).Image = (object)"de.png";
			valueListItem5.Appearance = (Infragistics.Win.AppearanceBase)appearance21;
			valueListItem5.DataValue = (short)0;
			resources.ApplyResources(valueListItem5, "valueListItem5");
			((Infragistics.Shared.SubObjectBase)valueListItem5).ForceApplyResources = "";
			((Infragistics.Win.AppearanceBase)appearance22).Image = (object)"en.png";
			valueListItem6.Appearance = (Infragistics.Win.AppearanceBase)appearance22;
			valueListItem6.DataValue = (short)1;
			resources.ApplyResources(valueListItem6, "valueListItem6");
			((Infragistics.Shared.SubObjectBase)valueListItem6).ForceApplyResources = "";
			((Infragistics.Win.AppearanceBase)appearance23).Image = (object)"es.png";
			valueListItem7.Appearance = (Infragistics.Win.AppearanceBase)appearance23;
			valueListItem7.DataValue = (short)2;
			resources.ApplyResources(valueListItem7, "valueListItem7");
			((Infragistics.Shared.SubObjectBase)valueListItem7).ForceApplyResources = "";
			((Infragistics.Win.AppearanceBase)appearance24).Image = (object)"fr.png";
			valueListItem8.Appearance = (Infragistics.Win.AppearanceBase)appearance24;
			valueListItem8.DataValue = (short)3;
			resources.ApplyResources(valueListItem8, "valueListItem8");
			((Infragistics.Shared.SubObjectBase)valueListItem8).ForceApplyResources = "";
			((Infragistics.Win.AppearanceBase)appearance25).Image = (object)"zh.png";
			valueListItem9.Appearance = (Infragistics.Win.AppearanceBase)appearance25;
			valueListItem9.DataValue = "4";
			resources.ApplyResources(valueListItem9, "valueListItem9");
			((Infragistics.Shared.SubObjectBase)valueListItem9).ForceApplyResources = "";
			ultraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[5] { valueListItem5, valueListItem6, valueListItem7, valueListItem8, valueListItem9 });
			ultraComboEditor1.Name = "ultraComboEditor1";
			resources.ApplyResources(toolTipInfo4, "ultraToolTipInfo1");
			ultraToolTipManager1.SetUltraToolTip(ultraComboEditor1, toolTipInfo4);
			((Infragistics.Win.UltraControlBase)(object)ultraComboEditor1).UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			ultraComboEditor1.ValueChanged += new System.EventHandler(ultraComboEditor1_ValueChanged);
			imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "de.png");
			imageList1.Images.SetKeyName(1, "en.png");
			imageList1.Images.SetKeyName(2, "es.png");
			imageList1.Images.SetKeyName(3, "fr.png");
			imageList1.Images.SetKeyName(4, "zh.png");
			timer1.Interval = 800;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			resources.ApplyResources(ultraGauge1, "ultraGauge1");
			((Infragistics.UltraGauge.Resources.BoundedAnnotation)boxAnnotation).Bounds = new Rectangle(9, 249, 0, 0);
			solidFillBrushElement.Color = Color.Transparent;
			((Infragistics.UltraGauge.Resources.BoundedAnnotation)boxAnnotation).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement);
			solidFillBrushElement2.Color = Color.White;
			boxAnnotation.Label.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement2);
			boxAnnotation.Label.Font = new Font("Arial", 11f);
			boxAnnotation.Label.FormatString = "CPU";
			ultraGauge1.Annotations.Add((Infragistics.UltraGauge.Resources.GaugeAnnotation)boxAnnotation);
			((Control)(object)ultraGauge1).BackColor = Color.Transparent;
			solidFillBrushElement3.Color = Color.FromArgb(32, 32, 32);
			brushElementGroup.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement3);
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)brushElementGroup);
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge).CornerExtent = 25.0;
			linearGauge.Orientation = Infragistics.UltraGauge.Resources.LinearOrientation.Vertical;
			numericAxis.EndValue = 100.0;
			linearGaugeScale.Axes.Add((Infragistics.UltraGauge.Resources.Axis)numericAxis);
			colorStop.Color = Color.FromArgb(135, 135, 135);
			colorStop2.Color = Color.FromArgb(60, 60, 60);
			colorStop2.Stop = 0.5448276f;
			colorStop3.Color = Color.FromArgb(135, 135, 135);
			colorStop3.Stop = 1f;
			multiStopLinearGradientBrushElement.ColorStops.Add(colorStop);
			multiStopLinearGradientBrushElement.ColorStops.Add(colorStop2);
			multiStopLinearGradientBrushElement.ColorStops.Add(colorStop3);
			((Infragistics.UltraGauge.Resources.GaugeScale)(object)linearGaugeScale).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)multiStopLinearGradientBrushElement);
			linearGaugeScale.EndExtent = 90.0;
			linearGaugeScale.InnerExtent = 10.0;
			solidFillBrushElement4.Color = Color.Silver;
			((Infragistics.UltraGauge.Resources.LabelAppearance)(object)linearGaugeScale.Labels).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement4);
			((Infragistics.UltraGauge.Resources.GaugeScaleLabelsAppearance)(object)linearGaugeScale.Labels).Extent = 73.0;
			((Infragistics.UltraGauge.Resources.LabelAppearance)(object)linearGaugeScale.Labels).Font = new Font("Trebuchet MS", 12f, FontStyle.Bold);
			((Infragistics.UltraGauge.Resources.LabelAppearance)(object)linearGaugeScale.Labels).FormatString = "<DATA_VALUE:0>%";
			((Infragistics.UltraGauge.Resources.GaugeScaleLabelsAppearance)(object)linearGaugeScale.Labels).Frequency = 50.0;
			simpleGradientBrushElement.EndColor = Color.Gray;
			simpleGradientBrushElement.StartColor = Color.LightGray;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)simpleGradientBrushElement);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).EndExtent = 48.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).Frequency = 25.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).PostInitial = 25.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).PreTerminal = 25.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).StartExtent = 12.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MajorTickmarks).StrokeElement.Color = Color.DarkGray;
			simpleGradientBrushElement2.EndColor = Color.Transparent;
			simpleGradientBrushElement2.StartColor = Color.FromArgb(255, 22, 22);
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)simpleGradientBrushElement2);
			linearGaugeBarMarker.InnerExtent = 9.0;
			linearGaugeBarMarker.OuterExtent = 96.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker).Precision = (object)0.0;
			linearGaugeBarMarker.SegmentSpan = 1.0;
			linearGaugeBarMarker.StartExtent = 1.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker).StrokeElement.Thickness = 0.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker).Value = (object)65.0;
			linearGaugeScale.Markers.Add((Infragistics.UltraGauge.Resources.LinearGaugeMarker)linearGaugeBarMarker);
			solidFillBrushElement5.Color = Color.FromArgb(135, 135, 135);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MinorTickmarks).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement5);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MinorTickmarks).EndExtent = 40.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MinorTickmarks).Frequency = 12.5;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MinorTickmarks).StartExtent = 20.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale.MinorTickmarks).StrokeElement.Color = Color.Gray;
			linearGaugeScale.OuterExtent = 50.0;
			linearGaugeScale.StartExtent = 11.0;
			multiStopLinearGradientBrushElement2.Angle = 360f;
			colorStop4.Color = Color.FromArgb(90, 90, 90);
			colorStop5.Color = Color.FromArgb(180, 180, 180);
			colorStop5.Stop = 0.5285714f;
			colorStop6.Color = Color.FromArgb(135, 135, 135);
			colorStop6.Stop = 1f;
			multiStopLinearGradientBrushElement2.ColorStops.Add(colorStop4);
			multiStopLinearGradientBrushElement2.ColorStops.Add(colorStop5);
			multiStopLinearGradientBrushElement2.ColorStops.Add(colorStop6);
			strokeElement.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)multiStopLinearGradientBrushElement2);
			strokeElement.Thickness = 3.0;
			((Infragistics.UltraGauge.Resources.GaugeScale)linearGaugeScale).StrokeElement = strokeElement;
			linearGauge.Scales.Add(linearGaugeScale);
			strokeElement2.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement6);
			strokeElement2.Thickness = 10.0;
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge).StrokeElement = strokeElement2;
			ultraGauge1.Gauges.Add((Infragistics.UltraGauge.Resources.Gauge)linearGauge);
			ultraGauge1.Name = "ultraGauge1";
			resources.ApplyResources(ultraGauge2, "ultraGauge2");
			((Infragistics.UltraGauge.Resources.BoundedAnnotation)boxAnnotation2).Bounds = new Rectangle(8, 250, 0, 0);
			solidFillBrushElement7.Color = Color.Transparent;
			((Infragistics.UltraGauge.Resources.BoundedAnnotation)boxAnnotation2).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement7);
			solidFillBrushElement8.Color = Color.White;
			boxAnnotation2.Label.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement8);
			boxAnnotation2.Label.Font = new Font("Arial", 11f);
			boxAnnotation2.Label.FormatString = "RAM";
			ultraGauge2.Annotations.Add((Infragistics.UltraGauge.Resources.GaugeAnnotation)boxAnnotation2);
			((Control)(object)ultraGauge2).BackColor = Color.Transparent;
			solidFillBrushElement9.Color = Color.FromArgb(32, 32, 32);
			brushElementGroup2.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement9);
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge2).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)brushElementGroup2);
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge2).CornerExtent = 25.0;
			linearGauge2.Orientation = Infragistics.UltraGauge.Resources.LinearOrientation.Vertical;
			numericAxis2.EndValue = 48.0;
			linearGaugeScale2.Axes.Add((Infragistics.UltraGauge.Resources.Axis)numericAxis2);
			colorStop7.Color = Color.FromArgb(135, 135, 135);
			colorStop8.Color = Color.FromArgb(60, 60, 60);
			colorStop8.Stop = 0.5448276f;
			colorStop9.Color = Color.FromArgb(135, 135, 135);
			colorStop9.Stop = 1f;
			multiStopLinearGradientBrushElement3.ColorStops.Add(colorStop7);
			multiStopLinearGradientBrushElement3.ColorStops.Add(colorStop8);
			multiStopLinearGradientBrushElement3.ColorStops.Add(colorStop9);
			((Infragistics.UltraGauge.Resources.GaugeScale)(object)linearGaugeScale2).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)multiStopLinearGradientBrushElement3);
			linearGaugeScale2.EndExtent = 90.0;
			linearGaugeScale2.InnerExtent = 10.0;
			solidFillBrushElement10.Color = Color.Silver;
			((Infragistics.UltraGauge.Resources.LabelAppearance)(object)linearGaugeScale2.Labels).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement10);
			((Infragistics.UltraGauge.Resources.GaugeScaleLabelsAppearance)(object)linearGaugeScale2.Labels).Extent = 73.0;
			((Infragistics.UltraGauge.Resources.LabelAppearance)(object)linearGaugeScale2.Labels).Font = new Font("Trebuchet MS", 12f, FontStyle.Bold);
			((Infragistics.UltraGauge.Resources.GaugeScaleLabelsAppearance)(object)linearGaugeScale2.Labels).Frequency = 4.0;
			simpleGradientBrushElement3.EndColor = Color.Gray;
			simpleGradientBrushElement3.StartColor = Color.LightGray;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MajorTickmarks).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)simpleGradientBrushElement3);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MajorTickmarks).EndExtent = 48.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MajorTickmarks).Frequency = 4.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MajorTickmarks).StartExtent = 12.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MajorTickmarks).StrokeElement.Color = Color.DarkGray;
			simpleGradientBrushElement4.EndColor = Color.Transparent;
			simpleGradientBrushElement4.StartColor = Color.FromArgb(232, 0, 0);
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker2).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)simpleGradientBrushElement4);
			linearGaugeBarMarker2.InnerExtent = 11.0;
			linearGaugeBarMarker2.OuterExtent = 97.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker2).Precision = (object)0.0;
			linearGaugeBarMarker2.SegmentSpan = 1.0;
			linearGaugeBarMarker2.StartExtent = 1.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker2).StrokeElement.Thickness = 0.0;
			((Infragistics.UltraGauge.Resources.GaugeMarker)(object)linearGaugeBarMarker2).Value = (object)8.0;
			linearGaugeScale2.Markers.Add((Infragistics.UltraGauge.Resources.LinearGaugeMarker)linearGaugeBarMarker2);
			solidFillBrushElement11.Color = Color.FromArgb(135, 135, 135);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MinorTickmarks).BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement11);
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MinorTickmarks).EndExtent = 40.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MinorTickmarks).StartExtent = 20.0;
			((Infragistics.UltraGauge.Resources.GaugeScaleTickmarkAppearance)(object)linearGaugeScale2.MinorTickmarks).StrokeElement.Color = Color.Gray;
			linearGaugeScale2.OuterExtent = 50.0;
			linearGaugeScale2.StartExtent = 11.0;
			multiStopLinearGradientBrushElement4.Angle = 360f;
			colorStop10.Color = Color.FromArgb(90, 90, 90);
			colorStop11.Color = Color.FromArgb(180, 180, 180);
			colorStop11.Stop = 0.5285714f;
			colorStop12.Color = Color.FromArgb(135, 135, 135);
			colorStop12.Stop = 1f;
			multiStopLinearGradientBrushElement4.ColorStops.Add(colorStop10);
			multiStopLinearGradientBrushElement4.ColorStops.Add(colorStop11);
			multiStopLinearGradientBrushElement4.ColorStops.Add(colorStop12);
			strokeElement3.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)multiStopLinearGradientBrushElement4);
			strokeElement3.Thickness = 3.0;
			((Infragistics.UltraGauge.Resources.GaugeScale)linearGaugeScale2).StrokeElement = strokeElement3;
			linearGauge2.Scales.Add(linearGaugeScale2);
			strokeElement4.BrushElements.Add((Infragistics.UltraGauge.Resources.BrushElement)solidFillBrushElement12);
			strokeElement4.Thickness = 10.0;
			((Infragistics.UltraGauge.Resources.Gauge)(object)linearGauge2).StrokeElement = strokeElement4;
			ultraGauge2.Gauges.Add((Infragistics.UltraGauge.Resources.Gauge)linearGauge2);
			ultraGauge2.Name = "ultraGauge2";
			timer2.Enabled = true;
			timer2.Interval = 1000;
			timer2.Tick += new System.EventHandler(timer2_Tick);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = Color.FromArgb(32, 32, 32);
			Controls.Add(ultraGauge2);
			Controls.Add(ultraGauge1);
			Controls.Add(ultraComboEditor1);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Controls.Add(ultraButton3);
			Controls.Add(ultraGrid1);
			Name = "Form1";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
			Load += new System.EventHandler(Form1_Load);
			((System.ComponentModel.ISupportInitialize)(object)ultraGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)(object)ultraDataSource1).EndInit();
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(object)ultraComboEditor1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
