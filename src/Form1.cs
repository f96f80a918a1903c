/*
 * Connects to a breathing sensor over a serial port, shows its thorax (R2), abdomen (R1) and
 * accelerometer readings, and analyses recorded breathing. timer1 polls the port, joins the
 * received text into whole lines and hands each to HandleLine. HandleLine routes each line by its
 * first field: live samples go to the charts, an optional CSV file and the analysis lists; history
 * dumps become a .csv or .bin file; calibration progress goes to the Init tab; KEY=value replies
 * fill the controls listed in keyControls. Button handlers send one-line text commands through
 * Send, which needs a port opened by choosing it in the device list. LoadFile or live processing
 * fills the signal and acceleration lists. Recalculate then low-pass filters the signal,
 * FindBreaths cuts it into trough-peak-trough breaths with their features, and ShowZoom draws a
 * window of those breaths around the mouse position.
 */
namespace Fenvetra

{
    using System;

    using System.Collections.Generic;

    using System.ComponentModel;


    using System.IO;

    using System.IO.Ports;

    using System.Windows.Forms;

    using System.Windows.Forms.DataVisualization.Charting;

    using Microsoft.Win32;


    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Threading;


    public partial class Form1 : Form

    {

        #region initialize

       

        

        /// <summary>
        /// Builds the three tabs (live reading, the Init tab and the analysis tab), the side panel
        /// and the charts, and wires every event handler used below. It sets timer1 to 50 ms and
        /// timer2 to 3000 ms. The series names set here ("RIPdata", "Seriesx", "Serie_tocursor" and
        /// so on) are the keys the analysis code looks up, so renaming one breaks those lookups.
        /// The data points added here stay on screen only until the code below clears or replots
        /// the series.
        /// </summary>
        private void InitializeComponent()

        {

            this.components = new System.ComponentModel.Container();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea19 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, -1000D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 1000D);

            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 1000D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, -1000D);

            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, 1000D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint25 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(100D, -1000D);

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea20 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint26 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint27 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint28 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea21 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint29 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint30 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint31 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea22 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint32 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint33 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint34 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea23 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint35 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 100D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint36 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint37 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 100D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint38 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 100D);

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea24 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();

            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint39 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint40 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(4D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint41 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea25 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint42 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "5,0");

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint43 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, "6,0");

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint44 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, "3,0");

            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea26 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint45 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "5,0");

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint46 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, "6,0");

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint47 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, "3,0");

            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series41 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series42 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea27 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Series series43 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint48 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint49 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint50 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series44 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series45 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series46 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series47 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea28 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();

            System.Windows.Forms.DataVisualization.Charting.Series series48 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint51 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint52 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint53 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series49 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series50 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series51 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series52 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series53 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea29 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();

            System.Windows.Forms.DataVisualization.Charting.Series series54 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint54 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint55 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(4D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint56 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series55 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series56 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series57 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series58 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea30 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();

            System.Windows.Forms.DataVisualization.Charting.Series series59 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint57 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 5D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint58 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 6D);

            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint59 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 3D);

            System.Windows.Forms.DataVisualization.Charting.Series series60 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series61 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series62 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series63 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.Windows.Forms.DataVisualization.Charting.Series series64 = new System.Windows.Forms.DataVisualization.Charting.Series();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            this.timer1 = new System.Windows.Forms.Timer(this.components);

            this.timer2 = new System.Windows.Forms.Timer(this.components);

            this.tabControl1 = new System.Windows.Forms.TabControl();

            this.tabLiveReading = new System.Windows.Forms.TabPage();

            this.LiveAbdOffsetL = new System.Windows.Forms.Label();

            this.LiveRibOffsetL = new System.Windows.Forms.Label();

            this.label27 = new System.Windows.Forms.Label();

            this.label16 = new System.Windows.Forms.Label();

            this.label25 = new System.Windows.Forms.Label();

            this.BLEErrorCntBox = new System.Windows.Forms.TextBox();

            this.CloseLiveFileBut = new System.Windows.Forms.Button();

            this.LiveToFileButton = new System.Windows.Forms.Button();

            this.label12 = new System.Windows.Forms.Label();

            this.label11 = new System.Windows.Forms.Label();

            this.label10 = new System.Windows.Forms.Label();

            this.label9 = new System.Windows.Forms.Label();

            this.label8 = new System.Windows.Forms.Label();

            this.label5 = new System.Windows.Forms.Label();

            this.chart_acc = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.label4 = new System.Windows.Forms.Label();

            this.label7 = new System.Windows.Forms.Label();

            this.ChartCombined = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.ChartChannel1 = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.RIP1Box = new System.Windows.Forms.TextBox();

            this.label6 = new System.Windows.Forms.Label();

            this.ChartChannel2 = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.RIP2Box = new System.Windows.Forms.TextBox();

            this.Send0 = new System.Windows.Forms.Button();

            this.buttonClear = new System.Windows.Forms.Button();

            this.buttonScale = new System.Windows.Forms.Button();

            this.Send1 = new System.Windows.Forms.Button();

            this.YBox = new System.Windows.Forms.TextBox();

            this.ZBox = new System.Windows.Forms.TextBox();

            this.XBox = new System.Windows.Forms.TextBox();

            this.chart_altch1 = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.tabTempCalib = new System.Windows.Forms.TabPage();

            this.WriteSerNr = new System.Windows.Forms.Button();

            this.ButtonUsr2DevID = new System.Windows.Forms.Button();

            this.UsePasswordCheckbox = new System.Windows.Forms.CheckBox();

            this.Get_osc1_button = new System.Windows.Forms.Button();

            this.Set_osc1_button = new System.Windows.Forms.Button();

            this.Osc1_resync_time_textBox = new System.Windows.Forms.TextBox();

            this.Get_osc2_button = new System.Windows.Forms.Button();

            this.Set_osc2_button = new System.Windows.Forms.Button();

            this.Osc2_resync_time_textBox = new System.Windows.Forms.TextBox();

            this.label36 = new System.Windows.Forms.Label();

            this.label35 = new System.Windows.Forms.Label();

            this.label34 = new System.Windows.Forms.Label();

            this.label33 = new System.Windows.Forms.Label();

            this.label30 = new System.Windows.Forms.Label();

            this.label28 = new System.Windows.Forms.Label();

            this.trackBarAbd = new System.Windows.Forms.TrackBar();

            this.trackBarThorax = new System.Windows.Forms.TrackBar();

            this.R2CGetButton = new System.Windows.Forms.Button();

            this.GetMeasTimebutton = new System.Windows.Forms.Button();

            this.SetMeasTimebutton = new System.Windows.Forms.Button();

            this.Meas_Time_textBox1 = new System.Windows.Forms.TextBox();

            this.CaltextBox = new System.Windows.Forms.TextBox();

            this.SendStopCalibButton = new System.Windows.Forms.Button();

            this.SendStartTempCalibButton = new System.Windows.Forms.Button();

            this.EndTempCalibbutton = new System.Windows.Forms.Button();

            this.PrintTempCalibStartValuesButton = new System.Windows.Forms.Button();

            this.R1CGetButton = new System.Windows.Forms.Button();

            this.SetR2CButton = new System.Windows.Forms.Button();

            this.R2CValuetextBox = new System.Windows.Forms.TextBox();

            this.SetR1CButton = new System.Windows.Forms.Button();

            this.R1CValuetextBox = new System.Windows.Forms.TextBox();

            this.GetR2Compbutton = new System.Windows.Forms.Button();

            this.button6 = new System.Windows.Forms.Button();

            this.F2textBox = new System.Windows.Forms.TextBox();

            this.GetR1Compbutton = new System.Windows.Forms.Button();

            this.R1CompValueButton = new System.Windows.Forms.Button();

            this.F1textBox = new System.Windows.Forms.TextBox();

            this.GetTempCalibButton = new System.Windows.Forms.Button();

            this.SetTempCalibButton = new System.Windows.Forms.Button();

            this.TempCalibValue = new System.Windows.Forms.TextBox();

            this.label2 = new System.Windows.Forms.Label();

            this.MouseLabel = new System.Windows.Forms.Label();

            this.panel1 = new System.Windows.Forms.Panel();

            this.label37 = new System.Windows.Forms.Label();

            this.tabLiveAnalysis = new System.Windows.Forms.TabPage();

            this.Autoloadfilebox = new System.Windows.Forms.CheckBox();

            this.CheckboxAddADC = new System.Windows.Forms.CheckBox();

            this.RawFileCheckbox = new System.Windows.Forms.CheckBox();

            this.Zoomlabel = new System.Windows.Forms.Label();

            this.Zoomvalue = new System.Windows.Forms.TextBox();

            this.ChartHistoZoom = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.button2 = new System.Windows.Forms.Button();

            this.OpenFileButtonOld = new System.Windows.Forms.Button();

            this.butClearLiveProcessingGraphs = new System.Windows.Forms.Button();

            this.but_StopLiveProcessing = new System.Windows.Forms.Button();

            this.groupBoxFeatures = new System.Windows.Forms.GroupBox();

            this.radioButtonFromApp = new System.Windows.Forms.RadioButton();

            this.radioButtonFromSensor = new System.Windows.Forms.RadioButton();

            this.labelvalDuty = new System.Windows.Forms.Label();

            this.labelvalAsym = new System.Windows.Forms.Label();

            this.label31 = new System.Windows.Forms.Label();

            this.label32 = new System.Windows.Forms.Label();

            this.labelvalDC = new System.Windows.Forms.Label();

            this.labelDC = new System.Windows.Forms.Label();

            this.labelvalQual = new System.Windows.Forms.Label();

            this.labelvalPeriod = new System.Windows.Forms.Label();

            this.labelvalAmp = new System.Windows.Forms.Label();

            this.labelvalBPM = new System.Windows.Forms.Label();

            this.labelQual = new System.Windows.Forms.Label();

            this.labelPeriod = new System.Windows.Forms.Label();

            this.labelAmp = new System.Windows.Forms.Label();

            this.labelBPM = new System.Windows.Forms.Label();

            this.panel6 = new System.Windows.Forms.Panel();

            this.label15 = new System.Windows.Forms.Label();

            this.panel10 = new System.Windows.Forms.Panel();

            this.label29 = new System.Windows.Forms.Label();

            this.buttonOpenLive = new System.Windows.Forms.Button();

            this.button1 = new System.Windows.Forms.Button();

            this.Recalcbutton = new System.Windows.Forms.Button();

            this.label26 = new System.Windows.Forms.Label();

            this.TxtboxParameter = new System.Windows.Forms.TextBox();

            this.checkBox8Hz = new System.Windows.Forms.CheckBox();

            this.Zoomtolabel = new System.Windows.Forms.Label();

            this.Zoomfromlabel = new System.Windows.Forms.Label();

            this.label24 = new System.Windows.Forms.Label();

            this.chart_LiveXYZZoom = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.panel7 = new System.Windows.Forms.Panel();

            this.label23 = new System.Windows.Forms.Label();

            this.label22 = new System.Windows.Forms.Label();

            this.label21 = new System.Windows.Forms.Label();

            this.label20 = new System.Windows.Forms.Label();

            this.chart_LiveXYZ = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.panel5 = new System.Windows.Forms.Panel();

            this.label19 = new System.Windows.Forms.Label();

            this.panel4 = new System.Windows.Forms.Panel();

            this.label18 = new System.Windows.Forms.Label();

            this.panel3 = new System.Windows.Forms.Panel();

            this.WaveformBox1 = new System.Windows.Forms.ComboBox();

            this.label17 = new System.Windows.Forms.Label();

            this.label14 = new System.Windows.Forms.Label();

            this.LowPassFiltercheckBox = new System.Windows.Forms.CheckBox();

            this.chart_Classes_Zoom = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.chart_LiveZoom = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.chart_LiveClasses = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.chart_LiveData = new System.Windows.Forms.DataVisualization.Charting.Chart();

            this.ToFileBut = new System.Windows.Forms.Button();

            this.label1 = new System.Windows.Forms.Label();

            this.Arduino_comboBox1 = new System.Windows.Forms.ComboBox();

            this.progressBar1 = new System.Windows.Forms.ProgressBar();

            this.TextBoxOutput = new System.Windows.Forms.TextBox();

            this.UserIDBox = new System.Windows.Forms.TextBox();

            this.SyncTimeBut = new System.Windows.Forms.Button();

            this.SetUsrBut = new System.Windows.Forms.Button();

            this.labelUser = new System.Windows.Forms.Label();

            this.labelRTC = new System.Windows.Forms.Label();

            this.labelCharging = new System.Windows.Forms.Label();

            this.groupBoxFreq = new System.Windows.Forms.GroupBox();

            this.radioButton2_5Hz = new System.Windows.Forms.RadioButton();

            this.radioButton10Hz = new System.Windows.Forms.RadioButton();

            this.radioButton5Hz = new System.Windows.Forms.RadioButton();

            this.Lengthlabel = new System.Windows.Forms.Label();

            this.HistoryLengthValueLabel = new System.Windows.Forms.Label();

            this.RefreshButton = new System.Windows.Forms.Button();

            this.EraseMemBut = new System.Windows.Forms.Button();

            this.SensorInfoLabel = new System.Windows.Forms.Label();

            this.labelID = new System.Windows.Forms.Label();

            this.label3 = new System.Windows.Forms.Label();

            this.labelSN = new System.Windows.Forms.Label();

            this.labelCH = new System.Windows.Forms.Label();

            this.label13 = new System.Windows.Forms.Label();

            this.TemperatureVallabel = new System.Windows.Forms.Label();

            this.Temperaturelabel = new System.Windows.Forms.Label();

            this.FindBLEButton = new System.Windows.Forms.Button();

            this.textBoxAutoOff10Minutes = new System.Windows.Forms.TextBox();

            this.buttonAutoOffMinutes = new System.Windows.Forms.Button();

            this.tabControl1.SuspendLayout();

            this.tabLiveReading.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.chart_acc)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartCombined)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartChannel1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartChannel2)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_altch1)).BeginInit();

            this.tabTempCalib.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.trackBarAbd)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.trackBarThorax)).BeginInit();

            this.panel1.SuspendLayout();

            this.tabLiveAnalysis.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.ChartHistoZoom)).BeginInit();

            this.groupBoxFeatures.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveXYZZoom)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveXYZ)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_Classes_Zoom)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveZoom)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveClasses)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveData)).BeginInit();

            this.groupBoxFreq.SuspendLayout();

            this.SuspendLayout();

            // 

            // timer1

            // 

            this.timer1.Interval = 50;

            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            // 

            // timer2

            // 

            this.timer2.Interval = 3000;

            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            // 

            // tabControl1

            // 

            this.tabControl1.Controls.Add(this.tabLiveReading);

            this.tabControl1.Controls.Add(this.tabTempCalib);

            this.tabControl1.Controls.Add(this.tabLiveAnalysis);

            this.tabControl1.Location = new System.Drawing.Point(180, 12);

            this.tabControl1.Name = "tabControl1";

            this.tabControl1.SelectedIndex = 0;

            this.tabControl1.Size = new System.Drawing.Size(1111, 845);

            this.tabControl1.TabIndex = 22;

            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            // 

            // tabLiveReading

            // 

            this.tabLiveReading.BackColor = System.Drawing.Color.LightSteelBlue;

            this.tabLiveReading.Controls.Add(this.LiveAbdOffsetL);

            this.tabLiveReading.Controls.Add(this.LiveRibOffsetL);

            this.tabLiveReading.Controls.Add(this.label27);

            this.tabLiveReading.Controls.Add(this.label16);

            this.tabLiveReading.Controls.Add(this.label25);

            this.tabLiveReading.Controls.Add(this.BLEErrorCntBox);

            this.tabLiveReading.Controls.Add(this.CloseLiveFileBut);

            this.tabLiveReading.Controls.Add(this.LiveToFileButton);

            this.tabLiveReading.Controls.Add(this.label12);

            this.tabLiveReading.Controls.Add(this.label11);

            this.tabLiveReading.Controls.Add(this.label10);

            this.tabLiveReading.Controls.Add(this.label9);

            this.tabLiveReading.Controls.Add(this.label8);

            this.tabLiveReading.Controls.Add(this.label5);

            this.tabLiveReading.Controls.Add(this.chart_acc);

            this.tabLiveReading.Controls.Add(this.label4);

            this.tabLiveReading.Controls.Add(this.label7);

            this.tabLiveReading.Controls.Add(this.ChartCombined);

            this.tabLiveReading.Controls.Add(this.ChartChannel1);

            this.tabLiveReading.Controls.Add(this.RIP1Box);

            this.tabLiveReading.Controls.Add(this.label6);

            this.tabLiveReading.Controls.Add(this.ChartChannel2);

            this.tabLiveReading.Controls.Add(this.RIP2Box);

            this.tabLiveReading.Controls.Add(this.Send0);

            this.tabLiveReading.Controls.Add(this.buttonClear);

            this.tabLiveReading.Controls.Add(this.buttonScale);

            this.tabLiveReading.Controls.Add(this.Send1);

            this.tabLiveReading.Controls.Add(this.YBox);

            this.tabLiveReading.Controls.Add(this.ZBox);

            this.tabLiveReading.Controls.Add(this.XBox);

            this.tabLiveReading.Controls.Add(this.chart_altch1);

            this.tabLiveReading.Location = new System.Drawing.Point(4, 22);

            this.tabLiveReading.Name = "tabLiveReading";

            this.tabLiveReading.Padding = new System.Windows.Forms.Padding(3);

            this.tabLiveReading.Size = new System.Drawing.Size(1103, 819);

            this.tabLiveReading.TabIndex = 0;

            this.tabLiveReading.Text = "Live reading";

            // 

            // LiveAbdOffsetL

            // 

            this.LiveAbdOffsetL.AutoSize = true;

            this.LiveAbdOffsetL.Location = new System.Drawing.Point(982, 261);

            this.LiveAbdOffsetL.Name = "LiveAbdOffsetL";

            this.LiveAbdOffsetL.Size = new System.Drawing.Size(10, 13);

            this.LiveAbdOffsetL.TabIndex = 70;

            this.LiveAbdOffsetL.Text = "-";

            // 

            // LiveRibOffsetL

            // 

            this.LiveRibOffsetL.AutoSize = true;

            this.LiveRibOffsetL.Location = new System.Drawing.Point(982, 80);

            this.LiveRibOffsetL.Name = "LiveRibOffsetL";

            this.LiveRibOffsetL.Size = new System.Drawing.Size(10, 13);

            this.LiveRibOffsetL.TabIndex = 69;

            this.LiveRibOffsetL.Text = "-";

            // 

            // label27

            // 

            this.label27.AutoSize = true;

            this.label27.Location = new System.Drawing.Point(982, 248);

            this.label27.Name = "label27";

            this.label27.Size = new System.Drawing.Size(38, 13);

            this.label27.TabIndex = 68;

            this.label27.Text = "Offset:";

            // 

            // label16

            // 

            this.label16.AutoSize = true;

            this.label16.Location = new System.Drawing.Point(982, 67);

            this.label16.Name = "label16";

            this.label16.Size = new System.Drawing.Size(38, 13);

            this.label16.TabIndex = 67;

            this.label16.Text = "Offset:";

            // 

            // label25

            // 

            this.label25.AutoSize = true;

            this.label25.Location = new System.Drawing.Point(614, 788);

            this.label25.Name = "label25";

            this.label25.Size = new System.Drawing.Size(129, 13);

            this.label25.TabIndex = 66;

            this.label25.Text = "Data package error count";

            // 

            // BLEErrorCntBox

            // 

            this.BLEErrorCntBox.BackColor = System.Drawing.SystemColors.Info;

            this.BLEErrorCntBox.Location = new System.Drawing.Point(752, 785);

            this.BLEErrorCntBox.Name = "BLEErrorCntBox";

            this.BLEErrorCntBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            this.BLEErrorCntBox.Size = new System.Drawing.Size(70, 20);

            this.BLEErrorCntBox.TabIndex = 65;

            // 

            // CloseLiveFileBut

            // 

            this.CloseLiveFileBut.Enabled = false;

            this.CloseLiveFileBut.Location = new System.Drawing.Point(404, 769);

            this.CloseLiveFileBut.Name = "CloseLiveFileBut";

            this.CloseLiveFileBut.Size = new System.Drawing.Size(158, 31);

            this.CloseLiveFileBut.TabIndex = 64;

            this.CloseLiveFileBut.Text = "Close file";

            this.CloseLiveFileBut.UseVisualStyleBackColor = true;

            this.CloseLiveFileBut.Click += new System.EventHandler(this.CloseLiveFileBut_Click);

            // 

            // LiveToFileButton

            // 

            this.LiveToFileButton.Location = new System.Drawing.Point(404, 735);

            this.LiveToFileButton.Name = "LiveToFileButton";

            this.LiveToFileButton.Size = new System.Drawing.Size(158, 31);

            this.LiveToFileButton.TabIndex = 63;

            this.LiveToFileButton.Text = "Write incoming data to file ";

            this.LiveToFileButton.UseVisualStyleBackColor = true;

            this.LiveToFileButton.Click += new System.EventHandler(this.LiveToFileButton_Click);

            // 

            // label12

            // 

            this.label12.AutoSize = true;

            this.label12.BackColor = System.Drawing.Color.Transparent;

            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label12.Location = new System.Drawing.Point(6, 595);

            this.label12.Name = "label12";

            this.label12.Size = new System.Drawing.Size(35, 17);

            this.label12.TabIndex = 62;

            this.label12.Text = "Acc.";

            // 

            // label11

            // 

            this.label11.AutoSize = true;

            this.label11.BackColor = System.Drawing.Color.Transparent;

            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label11.Location = new System.Drawing.Point(6, 419);

            this.label11.Name = "label11";

            this.label11.Size = new System.Drawing.Size(36, 17);

            this.label11.TabIndex = 61;

            this.label11.Text = "Sum";

            // 

            // label10

            // 

            this.label10.AutoSize = true;

            this.label10.BackColor = System.Drawing.Color.Transparent;

            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label10.Location = new System.Drawing.Point(6, 248);

            this.label10.Name = "label10";

            this.label10.Size = new System.Drawing.Size(56, 17);

            this.label10.TabIndex = 60;

            this.label10.Text = "Abdom.";

            // 

            // label9

            // 

            this.label9.AutoSize = true;

            this.label9.BackColor = System.Drawing.Color.Transparent;

            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label9.Location = new System.Drawing.Point(6, 88);

            this.label9.Name = "label9";

            this.label9.Size = new System.Drawing.Size(52, 17);

            this.label9.TabIndex = 59;

            this.label9.Text = "Thorax";

            // 

            // label8

            // 

            this.label8.AutoSize = true;

            this.label8.Location = new System.Drawing.Point(843, 778);

            this.label8.Name = "label8";

            this.label8.Size = new System.Drawing.Size(47, 13);

            this.label8.TabIndex = 58;

            this.label8.Text = "Accel. Z";

            // 

            // label5

            // 

            this.label5.AutoSize = true;

            this.label5.Location = new System.Drawing.Point(634, 762);

            this.label5.Name = "label5";

            this.label5.Size = new System.Drawing.Size(112, 13);

            this.label5.TabIndex = 55;

            this.label5.Text = "R1: Abdominal Sensor";

            // 

            // chart_acc

            // 

            this.chart_acc.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_acc.BorderlineColor = System.Drawing.Color.Black;

            this.chart_acc.BorderlineWidth = 3;

            this.chart_acc.BorderSkin.BorderWidth = 6;

            this.chart_acc.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea19.AxisY.IsStartedFromZero = false;

            chartArea19.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea19.Name = "ChartArea1";

            this.chart_acc.ChartAreas.Add(chartArea19);

            this.chart_acc.DataSource = this.chart_acc.Legends;

            this.chart_acc.Location = new System.Drawing.Point(0, 529);

            this.chart_acc.Name = "chart_acc";

            this.chart_acc.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;

            series22.BorderColor = System.Drawing.Color.Maroon;

            series22.ChartArea = "ChartArea1";

            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series22.Color = System.Drawing.Color.Red;

            series22.Name = "Seriesx";

            series22.Points.Add(dataPoint20);

            series22.Points.Add(dataPoint21);

            series23.ChartArea = "ChartArea1";

            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series23.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));

            series23.Name = "Seriesy";

            series23.Points.Add(dataPoint22);

            series23.Points.Add(dataPoint23);

            series24.ChartArea = "ChartArea1";

            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series24.Color = System.Drawing.Color.Blue;

            series24.Name = "Seriesz";

            series24.Points.Add(dataPoint24);

            series24.Points.Add(dataPoint25);

            this.chart_acc.Series.Add(series22);

            this.chart_acc.Series.Add(series23);

            this.chart_acc.Series.Add(series24);

            this.chart_acc.Size = new System.Drawing.Size(1000, 200);

            this.chart_acc.TabIndex = 39;

            this.chart_acc.Text = "Added";

            // 

            // label4

            // 

            this.label4.AutoSize = true;

            this.label4.Location = new System.Drawing.Point(639, 735);

            this.label4.Name = "label4";

            this.label4.Size = new System.Drawing.Size(107, 13);

            this.label4.TabIndex = 54;

            this.label4.Text = "R2: Rib Cage Sensor";

            // 

            // label7

            // 

            this.label7.AutoSize = true;

            this.label7.Location = new System.Drawing.Point(843, 757);

            this.label7.Name = "label7";

            this.label7.Size = new System.Drawing.Size(47, 13);

            this.label7.TabIndex = 57;

            this.label7.Text = "Accel. Y";

            // 

            // ChartCombined

            // 

            this.ChartCombined.BackColor = System.Drawing.Color.LightSteelBlue;

            this.ChartCombined.BorderlineColor = System.Drawing.Color.Black;

            this.ChartCombined.BorderlineWidth = 3;

            this.ChartCombined.BorderSkin.BorderWidth = 6;

            this.ChartCombined.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea20.AxisY.IsStartedFromZero = false;

            chartArea20.AxisY.Maximum = 200D;

            chartArea20.AxisY.Minimum = -200D;

            chartArea20.AxisY2.Maximum = 30D;

            chartArea20.AxisY2.Minimum = 0D;

            chartArea20.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea20.Name = "ChartArea1";

            this.ChartCombined.ChartAreas.Add(chartArea20);

            this.ChartCombined.DataSource = this.ChartCombined.Legends;

            this.ChartCombined.Location = new System.Drawing.Point(0, 341);

            this.ChartCombined.Name = "ChartCombined";

            series25.BorderColor = System.Drawing.Color.Maroon;

            series25.BorderWidth = 3;

            series25.ChartArea = "ChartArea1";

            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series25.Name = "Series1";

            series25.Points.Add(dataPoint26);

            series25.Points.Add(dataPoint27);

            series25.Points.Add(dataPoint28);

            this.ChartCombined.Series.Add(series25);

            this.ChartCombined.Size = new System.Drawing.Size(1000, 200);

            this.ChartCombined.TabIndex = 22;

            this.ChartCombined.Text = "Added";

            // 

            // ChartChannel1

            // 

            this.ChartChannel1.BackColor = System.Drawing.Color.LightSteelBlue;

            this.ChartChannel1.BorderlineColor = System.Drawing.Color.Black;

            this.ChartChannel1.BorderlineWidth = 3;

            this.ChartChannel1.BorderSkin.BorderWidth = 6;

            this.ChartChannel1.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea21.AxisY.IsStartedFromZero = false;

            chartArea21.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea21.Name = "ChartArea1";

            this.ChartChannel1.ChartAreas.Add(chartArea21);

            this.ChartChannel1.DataSource = this.ChartChannel1.Legends;

            this.ChartChannel1.Location = new System.Drawing.Point(0, 169);

            this.ChartChannel1.Name = "ChartChannel1";

            series26.BorderColor = System.Drawing.Color.Black;

            series26.BorderWidth = 3;

            series26.ChartArea = "ChartArea1";

            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series26.Name = "input signal";

            series26.Points.Add(dataPoint29);

            series26.Points.Add(dataPoint30);

            series26.Points.Add(dataPoint31);

            series27.ChartArea = "ChartArea1";

            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series27.Enabled = false;

            series27.Name = "Series2";

            this.ChartChannel1.Series.Add(series26);

            this.ChartChannel1.Series.Add(series27);

            this.ChartChannel1.Size = new System.Drawing.Size(1000, 200);

            this.ChartChannel1.TabIndex = 18;

            this.ChartChannel1.Text = "Real Time Chart";

            // 

            // RIP1Box

            // 

            this.RIP1Box.BackColor = System.Drawing.SystemColors.InactiveBorder;

            this.RIP1Box.Location = new System.Drawing.Point(752, 759);

            this.RIP1Box.Name = "RIP1Box";

            this.RIP1Box.Size = new System.Drawing.Size(70, 20);

            this.RIP1Box.TabIndex = 44;

            // 

            // label6

            // 

            this.label6.AutoSize = true;

            this.label6.Location = new System.Drawing.Point(843, 736);

            this.label6.Name = "label6";

            this.label6.Size = new System.Drawing.Size(47, 13);

            this.label6.TabIndex = 56;

            this.label6.Text = "Accel. X";

            // 

            // ChartChannel2

            // 

            this.ChartChannel2.BackColor = System.Drawing.Color.LightSteelBlue;

            this.ChartChannel2.BorderlineColor = System.Drawing.Color.Black;

            this.ChartChannel2.BorderlineWidth = 3;

            this.ChartChannel2.BorderSkin.BorderWidth = 6;

            this.ChartChannel2.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea22.AxisY.IsStartedFromZero = false;

            chartArea22.AxisY.Maximum = 100D;

            chartArea22.AxisY.Minimum = -100D;

            chartArea22.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea22.Name = "ChartArea1";

            this.ChartChannel2.ChartAreas.Add(chartArea22);

            this.ChartChannel2.DataSource = this.ChartChannel2.Legends;

            this.ChartChannel2.Location = new System.Drawing.Point(0, 0);

            this.ChartChannel2.Name = "ChartChannel2";

            series28.BorderColor = System.Drawing.Color.Black;

            series28.BorderWidth = 3;

            series28.ChartArea = "ChartArea1";

            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series28.Legend = "";

            series28.Name = "Series1";

            series28.Points.Add(dataPoint32);

            series28.Points.Add(dataPoint33);

            series28.Points.Add(dataPoint34);

            this.ChartChannel2.Series.Add(series28);

            this.ChartChannel2.Size = new System.Drawing.Size(1000, 200);

            this.ChartChannel2.TabIndex = 21;

            this.ChartChannel2.Text = "Real Time Chart";

            // 

            // RIP2Box

            // 

            this.RIP2Box.BackColor = System.Drawing.SystemColors.InactiveBorder;

            this.RIP2Box.Location = new System.Drawing.Point(752, 732);

            this.RIP2Box.Name = "RIP2Box";

            this.RIP2Box.Size = new System.Drawing.Size(70, 20);

            this.RIP2Box.TabIndex = 45;

            // 

            // Send0

            // 

            this.Send0.Location = new System.Drawing.Point(198, 769);

            this.Send0.Name = "Send0";

            this.Send0.Size = new System.Drawing.Size(114, 31);

            this.Send0.TabIndex = 38;

            this.Send0.Text = "Stop Live Reading";

            this.Send0.UseVisualStyleBackColor = true;

            this.Send0.Click += new System.EventHandler(this.Send0_Click);

            // 

            // buttonClear

            // 

            this.buttonClear.Location = new System.Drawing.Point(91, 769);

            this.buttonClear.Name = "buttonClear";

            this.buttonClear.Size = new System.Drawing.Size(70, 31);

            this.buttonClear.TabIndex = 35;

            this.buttonClear.Text = "Clear";

            this.buttonClear.UseVisualStyleBackColor = true;

            this.buttonClear.Click += new System.EventHandler(this.buttonClearClick);

            // 

            // buttonScale

            // 

            this.buttonScale.Location = new System.Drawing.Point(91, 735);

            this.buttonScale.Name = "buttonScale";

            this.buttonScale.Size = new System.Drawing.Size(70, 31);

            this.buttonScale.TabIndex = 36;

            this.buttonScale.Text = "Scale";

            this.buttonScale.UseVisualStyleBackColor = true;

            this.buttonScale.Click += new System.EventHandler(this.buttonScale_Click);

            // 

            // Send1

            // 

            this.Send1.Location = new System.Drawing.Point(198, 735);

            this.Send1.Name = "Send1";

            this.Send1.Size = new System.Drawing.Size(114, 31);

            this.Send1.TabIndex = 37;

            this.Send1.Text = "Start Live Reading";

            this.Send1.UseVisualStyleBackColor = true;

            this.Send1.Click += new System.EventHandler(this.Send1_Click);

            // 

            // YBox

            // 

            this.YBox.BackColor = System.Drawing.Color.Lime;

            this.YBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.YBox.Location = new System.Drawing.Point(896, 755);

            this.YBox.Name = "YBox";

            this.YBox.Size = new System.Drawing.Size(70, 20);

            this.YBox.TabIndex = 48;

            // 

            // ZBox

            // 

            this.ZBox.BackColor = System.Drawing.Color.SkyBlue;

            this.ZBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.ZBox.Location = new System.Drawing.Point(896, 777);

            this.ZBox.Name = "ZBox";

            this.ZBox.Size = new System.Drawing.Size(70, 20);

            this.ZBox.TabIndex = 47;

            // 

            // XBox

            // 

            this.XBox.BackColor = System.Drawing.Color.Coral;

            this.XBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.XBox.Location = new System.Drawing.Point(896, 733);

            this.XBox.Name = "XBox";

            this.XBox.Size = new System.Drawing.Size(70, 20);

            this.XBox.TabIndex = 46;

            // 

            // chart_altch1

            // 

            this.chart_altch1.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_altch1.BorderlineColor = System.Drawing.Color.Black;

            this.chart_altch1.BorderlineWidth = 3;

            this.chart_altch1.BorderSkin.BorderWidth = 6;

            this.chart_altch1.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea23.AxisX.Maximum = 0D;

            chartArea23.AxisX.Minimum = -300D;

            chartArea23.AxisY.Interval = 100D;

            chartArea23.AxisY.IsStartedFromZero = false;

            chartArea23.AxisY.Maximum = 300D;

            chartArea23.AxisY.Minimum = -300D;

            chartArea23.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea23.Name = "ChartArea1";

            this.chart_altch1.ChartAreas.Add(chartArea23);

            this.chart_altch1.DataSource = this.chart_altch1.Legends;

            this.chart_altch1.Location = new System.Drawing.Point(420, 496);

            this.chart_altch1.Name = "chart_altch1";

            series29.BorderColor = System.Drawing.Color.Black;

            series29.BorderWidth = 3;

            series29.ChartArea = "ChartArea1";

            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series29.Name = "Series1";

            dataPoint38.IsVisibleInLegend = true;

            series29.Points.Add(dataPoint35);

            series29.Points.Add(dataPoint36);

            series29.Points.Add(dataPoint37);

            series29.Points.Add(dataPoint38);

            this.chart_altch1.Series.Add(series29);

            this.chart_altch1.Size = new System.Drawing.Size(535, 233);

            this.chart_altch1.TabIndex = 51;

            this.chart_altch1.Text = "Real Time Chart";

            this.chart_altch1.Visible = false;

            // 

            // tabTempCalib

            // 

            this.tabTempCalib.Controls.Add(this.WriteSerNr);

            this.tabTempCalib.Controls.Add(this.ButtonUsr2DevID);

            this.tabTempCalib.Controls.Add(this.UsePasswordCheckbox);

            this.tabTempCalib.Controls.Add(this.Get_osc1_button);

            this.tabTempCalib.Controls.Add(this.Set_osc1_button);

            this.tabTempCalib.Controls.Add(this.Osc1_resync_time_textBox);

            this.tabTempCalib.Controls.Add(this.Get_osc2_button);

            this.tabTempCalib.Controls.Add(this.Set_osc2_button);

            this.tabTempCalib.Controls.Add(this.Osc2_resync_time_textBox);

            this.tabTempCalib.Controls.Add(this.label36);

            this.tabTempCalib.Controls.Add(this.label35);

            this.tabTempCalib.Controls.Add(this.label34);

            this.tabTempCalib.Controls.Add(this.label33);

            this.tabTempCalib.Controls.Add(this.label30);

            this.tabTempCalib.Controls.Add(this.label28);

            this.tabTempCalib.Controls.Add(this.trackBarAbd);

            this.tabTempCalib.Controls.Add(this.trackBarThorax);

            this.tabTempCalib.Controls.Add(this.R2CGetButton);

            this.tabTempCalib.Controls.Add(this.GetMeasTimebutton);

            this.tabTempCalib.Controls.Add(this.SetMeasTimebutton);

            this.tabTempCalib.Controls.Add(this.Meas_Time_textBox1);

            this.tabTempCalib.Controls.Add(this.CaltextBox);

            this.tabTempCalib.Controls.Add(this.SendStopCalibButton);

            this.tabTempCalib.Controls.Add(this.SendStartTempCalibButton);

            this.tabTempCalib.Controls.Add(this.EndTempCalibbutton);

            this.tabTempCalib.Controls.Add(this.PrintTempCalibStartValuesButton);

            this.tabTempCalib.Controls.Add(this.R1CGetButton);

            this.tabTempCalib.Controls.Add(this.SetR2CButton);

            this.tabTempCalib.Controls.Add(this.R2CValuetextBox);

            this.tabTempCalib.Controls.Add(this.SetR1CButton);

            this.tabTempCalib.Controls.Add(this.R1CValuetextBox);

            this.tabTempCalib.Controls.Add(this.GetR2Compbutton);

            this.tabTempCalib.Controls.Add(this.button6);

            this.tabTempCalib.Controls.Add(this.F2textBox);

            this.tabTempCalib.Controls.Add(this.GetR1Compbutton);

            this.tabTempCalib.Controls.Add(this.R1CompValueButton);

            this.tabTempCalib.Controls.Add(this.F1textBox);

            this.tabTempCalib.Controls.Add(this.GetTempCalibButton);

            this.tabTempCalib.Controls.Add(this.SetTempCalibButton);

            this.tabTempCalib.Controls.Add(this.TempCalibValue);

            this.tabTempCalib.Controls.Add(this.label2);

            this.tabTempCalib.Controls.Add(this.MouseLabel);

            this.tabTempCalib.Controls.Add(this.panel1);

            this.tabTempCalib.Location = new System.Drawing.Point(4, 22);

            this.tabTempCalib.Margin = new System.Windows.Forms.Padding(1);

            this.tabTempCalib.Name = "tabTempCalib";

            this.tabTempCalib.Padding = new System.Windows.Forms.Padding(3);

            this.tabTempCalib.Size = new System.Drawing.Size(1103, 819);

            this.tabTempCalib.TabIndex = 1;

            this.tabTempCalib.Text = "Init";

            this.tabTempCalib.UseVisualStyleBackColor = true;

            this.tabTempCalib.Click += new System.EventHandler(this.tabTempCalib_Click);

            // 

            // WriteSerNr

            // 

            this.WriteSerNr.Location = new System.Drawing.Point(12, 486);

            this.WriteSerNr.Name = "WriteSerNr";

            this.WriteSerNr.Size = new System.Drawing.Size(123, 22);

            this.WriteSerNr.TabIndex = 147;

            this.WriteSerNr.Text = "User ID to SerNr";

            this.WriteSerNr.UseVisualStyleBackColor = true;

            this.WriteSerNr.Click += new System.EventHandler(this.SerialNrClick);

            // 

            // ButtonUsr2DevID

            // 

            this.ButtonUsr2DevID.Location = new System.Drawing.Point(12, 458);

            this.ButtonUsr2DevID.Name = "ButtonUsr2DevID";

            this.ButtonUsr2DevID.Size = new System.Drawing.Size(123, 22);

            this.ButtonUsr2DevID.TabIndex = 146;

            this.ButtonUsr2DevID.Text = "User ID to DeviceID";

            this.ButtonUsr2DevID.UseVisualStyleBackColor = true;

            this.ButtonUsr2DevID.Click += new System.EventHandler(this.WriteSensorIDClick);

            // 

            // UsePasswordCheckbox

            // 

            this.UsePasswordCheckbox.AutoSize = true;

            this.UsePasswordCheckbox.Checked = true;

            this.UsePasswordCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;

            this.UsePasswordCheckbox.ImageAlign = System.Drawing.ContentAlignment.TopCenter;

            this.UsePasswordCheckbox.Location = new System.Drawing.Point(12, 518);

            this.UsePasswordCheckbox.Name = "UsePasswordCheckbox";

            this.UsePasswordCheckbox.Size = new System.Drawing.Size(263, 17);

            this.UsePasswordCheckbox.TabIndex = 145;

            this.UsePasswordCheckbox.Text = "Check at compile for password access Debugging";

            this.UsePasswordCheckbox.UseVisualStyleBackColor = true;

            this.UsePasswordCheckbox.CheckedChanged += new System.EventHandler(this.UsePasswordCheckbox_CheckedChanged_1);

            // 

            // Get_osc1_button

            // 

            this.Get_osc1_button.Location = new System.Drawing.Point(251, 393);

            this.Get_osc1_button.Name = "Get_osc1_button";

            this.Get_osc1_button.Size = new System.Drawing.Size(36, 22);

            this.Get_osc1_button.TabIndex = 105;

            this.Get_osc1_button.Text = "Get";

            this.Get_osc1_button.UseVisualStyleBackColor = true;

            this.Get_osc1_button.Click += new System.EventHandler(this.Get_osc1_button_Click);

            // 

            // Set_osc1_button

            // 

            this.Set_osc1_button.Location = new System.Drawing.Point(122, 394);

            this.Set_osc1_button.Name = "Set_osc1_button";

            this.Set_osc1_button.Size = new System.Drawing.Size(123, 22);

            this.Set_osc1_button.TabIndex = 104;

            this.Set_osc1_button.Text = "Set osc1_resync_time";

            this.Set_osc1_button.UseVisualStyleBackColor = true;

            this.Set_osc1_button.Click += new System.EventHandler(this.Set_osc1_button_Click);

            // 

            // Osc1_resync_time_textBox

            // 

            this.Osc1_resync_time_textBox.Location = new System.Drawing.Point(12, 395);

            this.Osc1_resync_time_textBox.Name = "Osc1_resync_time_textBox";

            this.Osc1_resync_time_textBox.Size = new System.Drawing.Size(104, 20);

            this.Osc1_resync_time_textBox.TabIndex = 103;

            // 

            // Get_osc2_button

            // 

            this.Get_osc2_button.Location = new System.Drawing.Point(251, 426);

            this.Get_osc2_button.Name = "Get_osc2_button";

            this.Get_osc2_button.Size = new System.Drawing.Size(36, 22);

            this.Get_osc2_button.TabIndex = 102;

            this.Get_osc2_button.Text = "Get";

            this.Get_osc2_button.UseVisualStyleBackColor = true;

            this.Get_osc2_button.Click += new System.EventHandler(this.Get_osc2_button_Click);

            // 

            // Set_osc2_button

            // 

            this.Set_osc2_button.Location = new System.Drawing.Point(122, 425);

            this.Set_osc2_button.Name = "Set_osc2_button";

            this.Set_osc2_button.Size = new System.Drawing.Size(123, 22);

            this.Set_osc2_button.TabIndex = 101;

            this.Set_osc2_button.Text = "Set osc2_resync_time";

            this.Set_osc2_button.UseVisualStyleBackColor = true;

            this.Set_osc2_button.Click += new System.EventHandler(this.Set_osc2_button_Click);

            // 

            // Osc2_resync_time_textBox

            // 

            this.Osc2_resync_time_textBox.Location = new System.Drawing.Point(12, 426);

            this.Osc2_resync_time_textBox.Name = "Osc2_resync_time_textBox";

            this.Osc2_resync_time_textBox.Size = new System.Drawing.Size(104, 20);

            this.Osc2_resync_time_textBox.TabIndex = 100;

            // 

            // label36

            // 

            this.label36.AutoSize = true;

            this.label36.Location = new System.Drawing.Point(119, 155);

            this.label36.Name = "label36";

            this.label36.Size = new System.Drawing.Size(81, 13);

            this.label36.TabIndex = 99;

            this.label36.Text = "Heat up to here";

            // 

            // label35

            // 

            this.label35.AutoSize = true;

            this.label35.Location = new System.Drawing.Point(12, 32);

            this.label35.Name = "label35";

            this.label35.Size = new System.Drawing.Size(238, 13);

            this.label35.TabIndex = 98;

            this.label35.Text = "Temperature compensation calibration procedure";

            // 

            // label34

            // 

            this.label34.AutoSize = true;

            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label34.ForeColor = System.Drawing.Color.Red;

            this.label34.Location = new System.Drawing.Point(94, 150);

            this.label34.Name = "label34";

            this.label34.Size = new System.Drawing.Size(19, 20);

            this.label34.TabIndex = 97;

            this.label34.Text = "<";

            // 

            // label33

            // 

            this.label33.AutoSize = true;

            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label33.ForeColor = System.Drawing.Color.Red;

            this.label33.Location = new System.Drawing.Point(34, 150);

            this.label33.Name = "label33";

            this.label33.Size = new System.Drawing.Size(19, 20);

            this.label33.TabIndex = 96;

            this.label33.Text = "<";

            // 

            // label30

            // 

            this.label30.AutoSize = true;

            this.label30.Location = new System.Drawing.Point(75, 88);

            this.label30.Name = "label30";

            this.label30.Size = new System.Drawing.Size(29, 13);

            this.label30.TabIndex = 95;

            this.label30.Text = "Abd.";

            // 

            // label28

            // 

            this.label28.AutoSize = true;

            this.label28.Location = new System.Drawing.Point(13, 87);

            this.label28.Name = "label28";

            this.label28.Size = new System.Drawing.Size(40, 13);

            this.label28.TabIndex = 94;

            this.label28.Text = "Thorax";

            // 

            // trackBarAbd

            // 

            this.trackBarAbd.Enabled = false;

            this.trackBarAbd.Location = new System.Drawing.Point(78, 103);

            this.trackBarAbd.Maximum = 100;

            this.trackBarAbd.Name = "trackBarAbd";

            this.trackBarAbd.Orientation = System.Windows.Forms.Orientation.Vertical;

            this.trackBarAbd.Size = new System.Drawing.Size(45, 136);

            this.trackBarAbd.TabIndex = 93;

            this.trackBarAbd.TickStyle = System.Windows.Forms.TickStyle.None;

            // 

            // trackBarThorax

            // 

            this.trackBarThorax.Enabled = false;

            this.trackBarThorax.Location = new System.Drawing.Point(16, 103);

            this.trackBarThorax.Maximum = 100;

            this.trackBarThorax.Name = "trackBarThorax";

            this.trackBarThorax.Orientation = System.Windows.Forms.Orientation.Vertical;

            this.trackBarThorax.Size = new System.Drawing.Size(45, 136);

            this.trackBarThorax.TabIndex = 92;

            this.trackBarThorax.TickFrequency = 50;

            this.trackBarThorax.TickStyle = System.Windows.Forms.TickStyle.None;

            // 

            // R2CGetButton

            // 

            this.R2CGetButton.Location = new System.Drawing.Point(663, 422);

            this.R2CGetButton.Margin = new System.Windows.Forms.Padding(1);

            this.R2CGetButton.Name = "R2CGetButton";

            this.R2CGetButton.Size = new System.Drawing.Size(36, 20);

            this.R2CGetButton.TabIndex = 91;

            this.R2CGetButton.Text = "Get";

            this.R2CGetButton.UseVisualStyleBackColor = true;

            this.R2CGetButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.R2CGetButton_Click);

            // 

            // GetMeasTimebutton

            // 

            this.GetMeasTimebutton.Location = new System.Drawing.Point(217, 323);

            this.GetMeasTimebutton.Name = "GetMeasTimebutton";

            this.GetMeasTimebutton.Size = new System.Drawing.Size(36, 22);

            this.GetMeasTimebutton.TabIndex = 90;

            this.GetMeasTimebutton.Text = "Get";

            this.GetMeasTimebutton.UseVisualStyleBackColor = true;

            this.GetMeasTimebutton.Click += new System.EventHandler(this.GetMeasTimebutton_Click);

            // 

            // SetMeasTimebutton

            // 

            this.SetMeasTimebutton.Location = new System.Drawing.Point(122, 323);

            this.SetMeasTimebutton.Name = "SetMeasTimebutton";

            this.SetMeasTimebutton.Size = new System.Drawing.Size(89, 22);

            this.SetMeasTimebutton.TabIndex = 89;

            this.SetMeasTimebutton.Text = "Set Meas.T(ms)";

            this.SetMeasTimebutton.UseVisualStyleBackColor = true;

            this.SetMeasTimebutton.Click += new System.EventHandler(this.SetMeasTimebutton_Click);

            // 

            // Meas_Time_textBox1

            // 

            this.Meas_Time_textBox1.Location = new System.Drawing.Point(12, 324);

            this.Meas_Time_textBox1.Name = "Meas_Time_textBox1";

            this.Meas_Time_textBox1.Size = new System.Drawing.Size(104, 20);

            this.Meas_Time_textBox1.TabIndex = 88;

            // 

            // CaltextBox

            // 

            this.CaltextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.CaltextBox.Location = new System.Drawing.Point(211, 55);

            this.CaltextBox.Multiline = true;

            this.CaltextBox.Name = "CaltextBox";

            this.CaltextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            this.CaltextBox.Size = new System.Drawing.Size(486, 212);

            this.CaltextBox.TabIndex = 86;

            // 

            // SendStopCalibButton

            // 

            this.SendStopCalibButton.Location = new System.Drawing.Point(15, 245);

            this.SendStopCalibButton.Name = "SendStopCalibButton";

            this.SendStopCalibButton.Size = new System.Drawing.Size(179, 22);

            this.SendStopCalibButton.TabIndex = 85;

            this.SendStopCalibButton.Text = "Abort calibration procedure";

            this.SendStopCalibButton.UseVisualStyleBackColor = true;

            this.SendStopCalibButton.Click += new System.EventHandler(this.SendStopCalibButton_Click);

            // 

            // SendStartTempCalibButton

            // 

            this.SendStartTempCalibButton.Location = new System.Drawing.Point(15, 53);

            this.SendStartTempCalibButton.Name = "SendStartTempCalibButton";

            this.SendStartTempCalibButton.Size = new System.Drawing.Size(179, 22);

            this.SendStartTempCalibButton.TabIndex = 84;

            this.SendStartTempCalibButton.Text = "Start calibration procedure";

            this.SendStartTempCalibButton.UseVisualStyleBackColor = true;

            this.SendStartTempCalibButton.Click += new System.EventHandler(this.SendStartTempCalibButton_Click);

            // 

            // EndTempCalibbutton

            // 

            this.EndTempCalibbutton.Location = new System.Drawing.Point(471, 486);

            this.EndTempCalibbutton.Name = "EndTempCalibbutton";

            this.EndTempCalibbutton.Size = new System.Drawing.Size(131, 22);

            this.EndTempCalibbutton.TabIndex = 83;

            this.EndTempCalibbutton.Text = "End values temp calib";

            this.EndTempCalibbutton.UseVisualStyleBackColor = true;

            this.EndTempCalibbutton.Click += new System.EventHandler(this.EndTempCalibbutton_Click);

            // 

            // PrintTempCalibStartValuesButton

            // 

            this.PrintTempCalibStartValuesButton.Location = new System.Drawing.Point(471, 458);

            this.PrintTempCalibStartValuesButton.Name = "PrintTempCalibStartValuesButton";

            this.PrintTempCalibStartValuesButton.Size = new System.Drawing.Size(131, 22);

            this.PrintTempCalibStartValuesButton.TabIndex = 82;

            this.PrintTempCalibStartValuesButton.Text = "Startvalues temp calib";

            this.PrintTempCalibStartValuesButton.UseVisualStyleBackColor = true;

            this.PrintTempCalibStartValuesButton.Click += new System.EventHandler(this.PrintTempCalibStartValuesbutton_Click);

            // 

            // R1CGetButton

            // 

            this.R1CGetButton.Location = new System.Drawing.Point(663, 394);

            this.R1CGetButton.Margin = new System.Windows.Forms.Padding(1);

            this.R1CGetButton.Name = "R1CGetButton";

            this.R1CGetButton.Size = new System.Drawing.Size(36, 20);

            this.R1CGetButton.TabIndex = 81;

            this.R1CGetButton.Text = "Get";

            this.R1CGetButton.UseVisualStyleBackColor = true;

            this.R1CGetButton.Click += new System.EventHandler(this.R1CGetButtonClick);

            // 

            // SetR2CButton

            // 

            this.SetR2CButton.Location = new System.Drawing.Point(569, 421);

            this.SetR2CButton.Name = "SetR2CButton";

            this.SetR2CButton.Size = new System.Drawing.Size(88, 22);

            this.SetR2CButton.TabIndex = 80;

            this.SetR2CButton.Text = "Set R2C value";

            this.SetR2CButton.UseVisualStyleBackColor = true;

            this.SetR2CButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.R2CSetbuttonClick);

            // 

            // R2CValuetextBox

            // 

            this.R2CValuetextBox.Location = new System.Drawing.Point(471, 421);

            this.R2CValuetextBox.Name = "R2CValuetextBox";

            this.R2CValuetextBox.Size = new System.Drawing.Size(91, 20);

            this.R2CValuetextBox.TabIndex = 78;

            // 

            // SetR1CButton

            // 

            this.SetR1CButton.Location = new System.Drawing.Point(569, 393);

            this.SetR1CButton.Name = "SetR1CButton";

            this.SetR1CButton.Size = new System.Drawing.Size(88, 22);

            this.SetR1CButton.TabIndex = 77;

            this.SetR1CButton.Text = "Set R1C value";

            this.SetR1CButton.UseVisualStyleBackColor = true;

            this.SetR1CButton.Click += new System.EventHandler(this.R1CSetButton_Click);

            // 

            // R1CValuetextBox

            // 

            this.R1CValuetextBox.Location = new System.Drawing.Point(471, 394);

            this.R1CValuetextBox.Name = "R1CValuetextBox";

            this.R1CValuetextBox.Size = new System.Drawing.Size(91, 20);

            this.R1CValuetextBox.TabIndex = 75;

            // 

            // GetR2Compbutton

            // 

            this.GetR2Compbutton.Location = new System.Drawing.Point(663, 351);

            this.GetR2Compbutton.Name = "GetR2Compbutton";

            this.GetR2Compbutton.Size = new System.Drawing.Size(36, 22);

            this.GetR2Compbutton.TabIndex = 74;

            this.GetR2Compbutton.Text = "Get";

            this.GetR2Compbutton.UseVisualStyleBackColor = true;

            this.GetR2Compbutton.Click += new System.EventHandler(this.GetR2Compbutton_Click);

            // 

            // button6

            // 

            this.button6.Location = new System.Drawing.Point(568, 351);

            this.button6.Name = "button6";

            this.button6.Size = new System.Drawing.Size(89, 22);

            this.button6.TabIndex = 73;

            this.button6.Text = "Set F2";

            this.button6.UseVisualStyleBackColor = true;

            this.button6.Click += new System.EventHandler(this.SetR2CompValueButton6_Click);

            // 

            // F2textBox

            // 

            this.F2textBox.Location = new System.Drawing.Point(471, 352);

            this.F2textBox.Name = "F2textBox";

            this.F2textBox.Size = new System.Drawing.Size(91, 20);

            this.F2textBox.TabIndex = 72;

            // 

            // GetR1Compbutton

            // 

            this.GetR1Compbutton.Location = new System.Drawing.Point(663, 324);

            this.GetR1Compbutton.Name = "GetR1Compbutton";

            this.GetR1Compbutton.Size = new System.Drawing.Size(36, 22);

            this.GetR1Compbutton.TabIndex = 71;

            this.GetR1Compbutton.Text = "Get";

            this.GetR1Compbutton.UseVisualStyleBackColor = true;

            this.GetR1Compbutton.Click += new System.EventHandler(this.GetR1Compbutton_Click);

            // 

            // R1CompValueButton

            // 

            this.R1CompValueButton.Location = new System.Drawing.Point(568, 324);

            this.R1CompValueButton.Name = "R1CompValueButton";

            this.R1CompValueButton.Size = new System.Drawing.Size(89, 22);

            this.R1CompValueButton.TabIndex = 70;

            this.R1CompValueButton.Text = "Set F1";

            this.R1CompValueButton.UseVisualStyleBackColor = true;

            this.R1CompValueButton.Click += new System.EventHandler(this.SetR1CompValueButton_Click);

            // 

            // F1textBox

            // 

            this.F1textBox.Location = new System.Drawing.Point(471, 325);

            this.F1textBox.Name = "F1textBox";

            this.F1textBox.Size = new System.Drawing.Size(91, 20);

            this.F1textBox.TabIndex = 69;

            // 

            // GetTempCalibButton

            // 

            this.GetTempCalibButton.Location = new System.Drawing.Point(217, 354);

            this.GetTempCalibButton.Name = "GetTempCalibButton";

            this.GetTempCalibButton.Size = new System.Drawing.Size(36, 22);

            this.GetTempCalibButton.TabIndex = 68;

            this.GetTempCalibButton.Text = "Get";

            this.GetTempCalibButton.UseVisualStyleBackColor = true;

            this.GetTempCalibButton.Click += new System.EventHandler(this.GetTempCalibButton_Click);

            // 

            // SetTempCalibButton

            // 

            this.SetTempCalibButton.Location = new System.Drawing.Point(122, 354);

            this.SetTempCalibButton.Name = "SetTempCalibButton";

            this.SetTempCalibButton.Size = new System.Drawing.Size(89, 22);

            this.SetTempCalibButton.TabIndex = 67;

            this.SetTempCalibButton.Text = "Set CalibTher";

            this.SetTempCalibButton.UseVisualStyleBackColor = true;

            this.SetTempCalibButton.Click += new System.EventHandler(this.SetTempCalibButton_Click);

            // 

            // TempCalibValue

            // 

            this.TempCalibValue.Location = new System.Drawing.Point(12, 355);

            this.TempCalibValue.Name = "TempCalibValue";

            this.TempCalibValue.Size = new System.Drawing.Size(104, 20);

            this.TempCalibValue.TabIndex = 66;

            // 

            // label2

            // 

            this.label2.AutoSize = true;

            this.label2.BackColor = System.Drawing.SystemColors.ControlLightLight;

            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label2.Location = new System.Drawing.Point(187, 1);

            this.label2.MinimumSize = new System.Drawing.Size(100, 0);

            this.label2.Name = "label2";

            this.label2.Size = new System.Drawing.Size(100, 17);

            this.label2.TabIndex = 23;

            // 

            // MouseLabel

            // 

            this.MouseLabel.AutoSize = true;

            this.MouseLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;

            this.MouseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.MouseLabel.Location = new System.Drawing.Point(164, 63);

            this.MouseLabel.MinimumSize = new System.Drawing.Size(100, 0);

            this.MouseLabel.Name = "MouseLabel";

            this.MouseLabel.Size = new System.Drawing.Size(100, 17);

            this.MouseLabel.TabIndex = 27;

            // 

            // panel1

            // 

            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.panel1.Controls.Add(this.label37);

            this.panel1.Location = new System.Drawing.Point(3, 314);

            this.panel1.Name = "panel1";

            this.panel1.Size = new System.Drawing.Size(702, 253);

            this.panel1.TabIndex = 106;

            // 

            // label37

            // 

            this.label37.AutoSize = true;

            this.label37.Location = new System.Drawing.Point(600, 229);

            this.label37.Name = "label37";

            this.label37.Size = new System.Drawing.Size(87, 13);

            this.label37.TabIndex = 0;

            this.label37.Text = "Hidden functions";

            // 

            // tabLiveAnalysis

            // 

            this.tabLiveAnalysis.Controls.Add(this.Autoloadfilebox);

            this.tabLiveAnalysis.Controls.Add(this.CheckboxAddADC);

            this.tabLiveAnalysis.Controls.Add(this.RawFileCheckbox);

            this.tabLiveAnalysis.Controls.Add(this.Zoomlabel);

            this.tabLiveAnalysis.Controls.Add(this.Zoomvalue);

            this.tabLiveAnalysis.Controls.Add(this.ChartHistoZoom);

            this.tabLiveAnalysis.Controls.Add(this.button2);

            this.tabLiveAnalysis.Controls.Add(this.OpenFileButtonOld);

            this.tabLiveAnalysis.Controls.Add(this.butClearLiveProcessingGraphs);

            this.tabLiveAnalysis.Controls.Add(this.but_StopLiveProcessing);

            this.tabLiveAnalysis.Controls.Add(this.groupBoxFeatures);

            this.tabLiveAnalysis.Controls.Add(this.labelvalDuty);

            this.tabLiveAnalysis.Controls.Add(this.labelvalAsym);

            this.tabLiveAnalysis.Controls.Add(this.label31);

            this.tabLiveAnalysis.Controls.Add(this.label32);

            this.tabLiveAnalysis.Controls.Add(this.labelvalDC);

            this.tabLiveAnalysis.Controls.Add(this.labelDC);

            this.tabLiveAnalysis.Controls.Add(this.labelvalQual);

            this.tabLiveAnalysis.Controls.Add(this.labelvalPeriod);

            this.tabLiveAnalysis.Controls.Add(this.labelvalAmp);

            this.tabLiveAnalysis.Controls.Add(this.labelvalBPM);

            this.tabLiveAnalysis.Controls.Add(this.labelQual);

            this.tabLiveAnalysis.Controls.Add(this.labelPeriod);

            this.tabLiveAnalysis.Controls.Add(this.labelAmp);

            this.tabLiveAnalysis.Controls.Add(this.labelBPM);

            this.tabLiveAnalysis.Controls.Add(this.panel6);

            this.tabLiveAnalysis.Controls.Add(this.label15);

            this.tabLiveAnalysis.Controls.Add(this.panel10);

            this.tabLiveAnalysis.Controls.Add(this.label29);

            this.tabLiveAnalysis.Controls.Add(this.buttonOpenLive);

            this.tabLiveAnalysis.Controls.Add(this.button1);

            this.tabLiveAnalysis.Controls.Add(this.Recalcbutton);

            this.tabLiveAnalysis.Controls.Add(this.label26);

            this.tabLiveAnalysis.Controls.Add(this.TxtboxParameter);

            this.tabLiveAnalysis.Controls.Add(this.checkBox8Hz);

            this.tabLiveAnalysis.Controls.Add(this.Zoomtolabel);

            this.tabLiveAnalysis.Controls.Add(this.Zoomfromlabel);

            this.tabLiveAnalysis.Controls.Add(this.label24);

            this.tabLiveAnalysis.Controls.Add(this.chart_LiveXYZZoom);

            this.tabLiveAnalysis.Controls.Add(this.panel7);

            this.tabLiveAnalysis.Controls.Add(this.label23);

            this.tabLiveAnalysis.Controls.Add(this.label22);

            this.tabLiveAnalysis.Controls.Add(this.label21);

            this.tabLiveAnalysis.Controls.Add(this.label20);

            this.tabLiveAnalysis.Controls.Add(this.chart_LiveXYZ);

            this.tabLiveAnalysis.Controls.Add(this.panel5);

            this.tabLiveAnalysis.Controls.Add(this.label19);

            this.tabLiveAnalysis.Controls.Add(this.panel4);

            this.tabLiveAnalysis.Controls.Add(this.label18);

            this.tabLiveAnalysis.Controls.Add(this.panel3);

            this.tabLiveAnalysis.Controls.Add(this.WaveformBox1);

            this.tabLiveAnalysis.Controls.Add(this.label17);

            this.tabLiveAnalysis.Controls.Add(this.label14);

            this.tabLiveAnalysis.Controls.Add(this.LowPassFiltercheckBox);

            this.tabLiveAnalysis.Controls.Add(this.chart_Classes_Zoom);

            this.tabLiveAnalysis.Controls.Add(this.chart_LiveZoom);

            this.tabLiveAnalysis.Controls.Add(this.chart_LiveClasses);

            this.tabLiveAnalysis.Controls.Add(this.chart_LiveData);

            this.tabLiveAnalysis.Location = new System.Drawing.Point(4, 22);

            this.tabLiveAnalysis.Name = "tabLiveAnalysis";

            this.tabLiveAnalysis.Size = new System.Drawing.Size(1103, 819);

            this.tabLiveAnalysis.TabIndex = 2;

            this.tabLiveAnalysis.Text = "n.a.";

            this.tabLiveAnalysis.UseVisualStyleBackColor = true;

            this.tabLiveAnalysis.Click += new System.EventHandler(this.tabLiveAnalysis_Click);

            // 

            // Autoloadfilebox

            // 

            this.Autoloadfilebox.AutoSize = true;

            this.Autoloadfilebox.ImageAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Autoloadfilebox.Location = new System.Drawing.Point(1081, 355);

            this.Autoloadfilebox.Name = "Autoloadfilebox";

            this.Autoloadfilebox.Size = new System.Drawing.Size(81, 17);

            this.Autoloadfilebox.TabIndex = 146;

            this.Autoloadfilebox.Text = "Autoloadfile";

            this.Autoloadfilebox.UseVisualStyleBackColor = true;

            // 

            // CheckboxAddADC

            // 

            this.CheckboxAddADC.AutoSize = true;

            this.CheckboxAddADC.ImageAlign = System.Drawing.ContentAlignment.TopCenter;

            this.CheckboxAddADC.Location = new System.Drawing.Point(1080, 332);

            this.CheckboxAddADC.Name = "CheckboxAddADC";

            this.CheckboxAddADC.Size = new System.Drawing.Size(120, 17);

            this.CheckboxAddADC.TabIndex = 144;

            this.CheckboxAddADC.Text = "File Output ADC too";

            this.CheckboxAddADC.UseVisualStyleBackColor = true;

            // 

            // RawFileCheckbox

            // 

            this.RawFileCheckbox.AutoSize = true;

            this.RawFileCheckbox.ImageAlign = System.Drawing.ContentAlignment.TopCenter;

            this.RawFileCheckbox.Location = new System.Drawing.Point(1080, 309);

            this.RawFileCheckbox.Name = "RawFileCheckbox";

            this.RawFileCheckbox.Size = new System.Drawing.Size(204, 17);

            this.RawFileCheckbox.TabIndex = 143;

            this.RawFileCheckbox.Text = "When reading flash, write raw file only";

            this.RawFileCheckbox.UseVisualStyleBackColor = true;

            // 

            // Zoomlabel

            // 

            this.Zoomlabel.AutoSize = true;

            this.Zoomlabel.Location = new System.Drawing.Point(1174, 267);

            this.Zoomlabel.Name = "Zoomlabel";

            this.Zoomlabel.Size = new System.Drawing.Size(63, 13);

            this.Zoomlabel.TabIndex = 141;

            this.Zoomlabel.Text = "Zoomlength";

            this.Zoomlabel.Click += new System.EventHandler(this.Zoomlabel_Click);

            // 

            // Zoomvalue

            // 

            this.Zoomvalue.Location = new System.Drawing.Point(1194, 283);

            this.Zoomvalue.Name = "Zoomvalue";

            this.Zoomvalue.Size = new System.Drawing.Size(55, 20);

            this.Zoomvalue.TabIndex = 140;

            this.Zoomvalue.Text = "500";

            this.Zoomvalue.TextChanged += new System.EventHandler(this.Zoomvalue_TextChanged);

            // 

            // ChartHistoZoom

            // 

            this.ChartHistoZoom.BackColor = System.Drawing.Color.LightSteelBlue;

            this.ChartHistoZoom.BorderlineColor = System.Drawing.Color.Black;

            this.ChartHistoZoom.BorderlineWidth = 3;

            this.ChartHistoZoom.BorderSkin.BorderWidth = 6;

            this.ChartHistoZoom.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea24.AxisX.Minimum = 0D;

            chartArea24.AxisY.IsStartedFromZero = false;

            chartArea24.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;

            chartArea24.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea24.InnerPlotPosition.Auto = false;

            chartArea24.InnerPlotPosition.Height = 74F;

            chartArea24.InnerPlotPosition.Width = 85F;

            chartArea24.InnerPlotPosition.X = 4F;

            chartArea24.InnerPlotPosition.Y = 6F;

            chartArea24.Name = "ChartArea1";

            chartArea24.Position.Auto = false;

            chartArea24.Position.Height = 94F;

            chartArea24.Position.Width = 94F;

            chartArea24.Position.X = 3F;

            chartArea24.Position.Y = 3F;

            this.ChartHistoZoom.ChartAreas.Add(chartArea24);

            this.ChartHistoZoom.DataSource = this.ChartHistoZoom.Legends;

            legend4.Enabled = false;

            legend4.Name = "Legend1";

            legend4.Position.Auto = false;

            legend4.Position.Height = 30F;

            legend4.Position.Width = 10F;

            legend4.Position.X = 90F;

            legend4.Position.Y = 2F;

            this.ChartHistoZoom.Legends.Add(legend4);

            this.ChartHistoZoom.Location = new System.Drawing.Point(547, 571);

            this.ChartHistoZoom.Name = "ChartHistoZoom";

            series30.BorderColor = System.Drawing.Color.Maroon;

            series30.ChartArea = "ChartArea1";

            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series30.Enabled = false;

            series30.Legend = "Legend1";

            series30.Name = "Series1";

            series30.Points.Add(dataPoint39);

            series30.Points.Add(dataPoint40);

            series30.Points.Add(dataPoint41);

            series31.ChartArea = "ChartArea1";

            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series31.Enabled = false;

            series31.Legend = "Legend1";

            series31.Name = "Period";

            series32.ChartArea = "ChartArea1";

            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series32.Legend = "Legend1";

            series32.MarkerSize = 4;

            series32.Name = "Shape";

            series32.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series33.ChartArea = "ChartArea1";

            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series33.Legend = "Legend1";

            series33.MarkerSize = 4;

            series33.Name = "asymmetry";

            series33.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series34.ChartArea = "ChartArea1";

            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series34.Legend = "Legend1";

            series34.Name = "duty";

            this.ChartHistoZoom.Series.Add(series30);

            this.ChartHistoZoom.Series.Add(series31);

            this.ChartHistoZoom.Series.Add(series32);

            this.ChartHistoZoom.Series.Add(series33);

            this.ChartHistoZoom.Series.Add(series34);

            this.ChartHistoZoom.Size = new System.Drawing.Size(154, 136);

            this.ChartHistoZoom.TabIndex = 139;

            this.ChartHistoZoom.Text = "Histogram";

            // 

            // button2

            // 

            this.button2.Location = new System.Drawing.Point(1128, 152);

            this.button2.Name = "button2";

            this.button2.Size = new System.Drawing.Size(116, 31);

            this.button2.TabIndex = 138;

            this.button2.Text = "Open CSV file";

            this.button2.UseVisualStyleBackColor = true;

            this.button2.Click += new System.EventHandler(this.OpenFilebuttonCSV_click);

            // 

            // OpenFileButtonOld

            // 

            this.OpenFileButtonOld.Location = new System.Drawing.Point(1128, 115);

            this.OpenFileButtonOld.Name = "OpenFileButtonOld";

            this.OpenFileButtonOld.Size = new System.Drawing.Size(116, 31);

            this.OpenFileButtonOld.TabIndex = 137;

            this.OpenFileButtonOld.Text = "Open file old format";

            this.OpenFileButtonOld.UseVisualStyleBackColor = true;

            this.OpenFileButtonOld.Click += new System.EventHandler(this.OpenFilebuttonOld_click);

            // 

            // butClearLiveProcessingGraphs

            // 

            this.butClearLiveProcessingGraphs.Location = new System.Drawing.Point(1172, 80);

            this.butClearLiveProcessingGraphs.Name = "butClearLiveProcessingGraphs";

            this.butClearLiveProcessingGraphs.Size = new System.Drawing.Size(72, 30);

            this.butClearLiveProcessingGraphs.TabIndex = 136;

            this.butClearLiveProcessingGraphs.Text = "Start Live processing";

            this.butClearLiveProcessingGraphs.UseVisualStyleBackColor = true;

            this.butClearLiveProcessingGraphs.Click += new System.EventHandler(this.ButClearLiveProcessingGraphs_Click);

            // 

            // but_StopLiveProcessing

            // 

            this.but_StopLiveProcessing.Location = new System.Drawing.Point(1123, 44);

            this.but_StopLiveProcessing.Name = "but_StopLiveProcessing";

            this.but_StopLiveProcessing.Size = new System.Drawing.Size(121, 30);

            this.but_StopLiveProcessing.TabIndex = 135;

            this.but_StopLiveProcessing.Text = "Stop Live processing";

            this.but_StopLiveProcessing.UseVisualStyleBackColor = true;

            this.but_StopLiveProcessing.Click += new System.EventHandler(this.But_StopLiveProcessing_Click);

            // 

            // groupBoxFeatures

            // 

            this.groupBoxFeatures.BackColor = System.Drawing.SystemColors.ButtonHighlight;

            this.groupBoxFeatures.Controls.Add(this.radioButtonFromApp);

            this.groupBoxFeatures.Controls.Add(this.radioButtonFromSensor);

            this.groupBoxFeatures.Location = new System.Drawing.Point(1092, 212);

            this.groupBoxFeatures.Name = "groupBoxFeatures";

            this.groupBoxFeatures.Size = new System.Drawing.Size(126, 65);

            this.groupBoxFeatures.TabIndex = 134;

            this.groupBoxFeatures.TabStop = false;

            this.groupBoxFeatures.Text = "Feature source:";

            // 

            // radioButtonFromApp

            // 

            this.radioButtonFromApp.AutoSize = true;

            this.radioButtonFromApp.Location = new System.Drawing.Point(10, 42);

            this.radioButtonFromApp.Name = "radioButtonFromApp";

            this.radioButtonFromApp.Size = new System.Drawing.Size(101, 17);

            this.radioButtonFromApp.TabIndex = 69;

            this.radioButtonFromApp.Text = "Breath algorithm";

            this.radioButtonFromApp.UseVisualStyleBackColor = true;

            // 

            // radioButtonFromSensor

            // 

            this.radioButtonFromSensor.AutoSize = true;

            this.radioButtonFromSensor.Checked = true;

            this.radioButtonFromSensor.Location = new System.Drawing.Point(10, 19);

            this.radioButtonFromSensor.Name = "radioButtonFromSensor";

            this.radioButtonFromSensor.Size = new System.Drawing.Size(82, 17);

            this.radioButtonFromSensor.TabIndex = 68;

            this.radioButtonFromSensor.TabStop = true;

            this.radioButtonFromSensor.Text = "From sensor";

            this.radioButtonFromSensor.UseVisualStyleBackColor = true;

            // 

            // labelvalDuty

            // 

            this.labelvalDuty.AutoSize = true;

            this.labelvalDuty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalDuty.Location = new System.Drawing.Point(1252, 617);

            this.labelvalDuty.Name = "labelvalDuty";

            this.labelvalDuty.Size = new System.Drawing.Size(11, 13);

            this.labelvalDuty.TabIndex = 132;

            this.labelvalDuty.Text = "-";

            // 

            // labelvalAsym

            // 

            this.labelvalAsym.AutoSize = true;

            this.labelvalAsym.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalAsym.Location = new System.Drawing.Point(1252, 596);

            this.labelvalAsym.Name = "labelvalAsym";

            this.labelvalAsym.Size = new System.Drawing.Size(11, 13);

            this.labelvalAsym.TabIndex = 131;

            this.labelvalAsym.Text = "-";

            // 

            // label31

            // 

            this.label31.AutoSize = true;

            this.label31.Location = new System.Drawing.Point(1202, 617);

            this.label31.Name = "label31";

            this.label31.Size = new System.Drawing.Size(29, 13);

            this.label31.TabIndex = 130;

            this.label31.Text = "Duty";

            // 

            // label32

            // 

            this.label32.AutoSize = true;

            this.label32.Location = new System.Drawing.Point(1202, 596);

            this.label32.Name = "label32";

            this.label32.Size = new System.Drawing.Size(35, 13);

            this.label32.TabIndex = 129;

            this.label32.Text = "Asym:";

            // 

            // labelvalDC

            // 

            this.labelvalDC.AutoSize = true;

            this.labelvalDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalDC.Location = new System.Drawing.Point(1169, 675);

            this.labelvalDC.Name = "labelvalDC";

            this.labelvalDC.Size = new System.Drawing.Size(11, 13);

            this.labelvalDC.TabIndex = 128;

            this.labelvalDC.Text = "-";

            // 

            // labelDC

            // 

            this.labelDC.AutoSize = true;

            this.labelDC.Location = new System.Drawing.Point(1102, 675);

            this.labelDC.Name = "labelDC";

            this.labelDC.Size = new System.Drawing.Size(64, 13);

            this.labelDC.TabIndex = 127;

            this.labelDC.Text = "DC average";

            // 

            // labelvalQual

            // 

            this.labelvalQual.AutoSize = true;

            this.labelvalQual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalQual.Location = new System.Drawing.Point(1169, 659);

            this.labelvalQual.Name = "labelvalQual";

            this.labelvalQual.Size = new System.Drawing.Size(11, 13);

            this.labelvalQual.TabIndex = 126;

            this.labelvalQual.Text = "-";

            // 

            // labelvalPeriod

            // 

            this.labelvalPeriod.AutoSize = true;

            this.labelvalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalPeriod.Location = new System.Drawing.Point(1169, 638);

            this.labelvalPeriod.Name = "labelvalPeriod";

            this.labelvalPeriod.Size = new System.Drawing.Size(11, 13);

            this.labelvalPeriod.TabIndex = 125;

            this.labelvalPeriod.Text = "-";

            // 

            // labelvalAmp

            // 

            this.labelvalAmp.AutoSize = true;

            this.labelvalAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalAmp.Location = new System.Drawing.Point(1169, 617);

            this.labelvalAmp.Name = "labelvalAmp";

            this.labelvalAmp.Size = new System.Drawing.Size(11, 13);

            this.labelvalAmp.TabIndex = 124;

            this.labelvalAmp.Text = "-";

            // 

            // labelvalBPM

            // 

            this.labelvalBPM.AutoSize = true;

            this.labelvalBPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelvalBPM.Location = new System.Drawing.Point(1169, 596);

            this.labelvalBPM.Name = "labelvalBPM";

            this.labelvalBPM.Size = new System.Drawing.Size(11, 13);

            this.labelvalBPM.TabIndex = 123;

            this.labelvalBPM.Text = "-";

            // 

            // labelQual

            // 

            this.labelQual.AutoSize = true;

            this.labelQual.Location = new System.Drawing.Point(1102, 659);

            this.labelQual.Name = "labelQual";

            this.labelQual.Size = new System.Drawing.Size(39, 13);

            this.labelQual.TabIndex = 122;

            this.labelQual.Text = "Quality";

            // 

            // labelPeriod

            // 

            this.labelPeriod.AutoSize = true;

            this.labelPeriod.Location = new System.Drawing.Point(1102, 638);

            this.labelPeriod.Name = "labelPeriod";

            this.labelPeriod.Size = new System.Drawing.Size(69, 13);

            this.labelPeriod.TabIndex = 121;

            this.labelPeriod.Text = "Period length";

            // 

            // labelAmp

            // 

            this.labelAmp.AutoSize = true;

            this.labelAmp.Location = new System.Drawing.Point(1102, 617);

            this.labelAmp.Name = "labelAmp";

            this.labelAmp.Size = new System.Drawing.Size(53, 13);

            this.labelAmp.TabIndex = 120;

            this.labelAmp.Text = "Amplitude";

            // 

            // labelBPM

            // 

            this.labelBPM.AutoSize = true;

            this.labelBPM.Location = new System.Drawing.Point(1102, 596);

            this.labelBPM.Name = "labelBPM";

            this.labelBPM.Size = new System.Drawing.Size(33, 13);

            this.labelBPM.TabIndex = 119;

            this.labelBPM.Text = "BPM:";

            // 

            // panel6

            // 

            this.panel6.BackColor = System.Drawing.Color.Pink;

            this.panel6.Location = new System.Drawing.Point(1092, 761);

            this.panel6.Name = "panel6";

            this.panel6.Size = new System.Drawing.Size(10, 10);

            this.panel6.TabIndex = 116;

            // 

            // label15

            // 

            this.label15.AutoSize = true;

            this.label15.Location = new System.Drawing.Point(1105, 758);

            this.label15.Name = "label15";

            this.label15.Size = new System.Drawing.Size(29, 13);

            this.label15.TabIndex = 115;

            this.label15.Text = "Duty";

            // 

            // panel10

            // 

            this.panel10.BackColor = System.Drawing.Color.Chartreuse;

            this.panel10.Location = new System.Drawing.Point(1092, 736);

            this.panel10.Name = "panel10";

            this.panel10.Size = new System.Drawing.Size(10, 10);

            this.panel10.TabIndex = 114;

            // 

            // label29

            // 

            this.label29.AutoSize = true;

            this.label29.Location = new System.Drawing.Point(1106, 736);

            this.label29.Name = "label29";

            this.label29.Size = new System.Drawing.Size(57, 13);

            this.label29.TabIndex = 113;

            this.label29.Text = "Asymmetry";

            // 

            // buttonOpenLive

            // 

            this.buttonOpenLive.Location = new System.Drawing.Point(1123, 12);

            this.buttonOpenLive.Name = "buttonOpenLive";

            this.buttonOpenLive.Size = new System.Drawing.Size(121, 30);

            this.buttonOpenLive.TabIndex = 112;

            this.buttonOpenLive.Text = "Start Live processing";

            this.buttonOpenLive.UseVisualStyleBackColor = true;

            this.buttonOpenLive.Click += new System.EventHandler(this.Button_OpenLive);

            // 

            // button1

            // 

            this.button1.Location = new System.Drawing.Point(1189, 741);

            this.button1.Name = "button1";

            this.button1.Size = new System.Drawing.Size(74, 31);

            this.button1.TabIndex = 107;

            this.button1.Text = "clrgraphs";

            this.button1.UseVisualStyleBackColor = true;

            this.button1.Click += new System.EventHandler(this.Button1_Click);

            // 

            // Recalcbutton

            // 

            this.Recalcbutton.Location = new System.Drawing.Point(1189, 778);

            this.Recalcbutton.Name = "Recalcbutton";

            this.Recalcbutton.Size = new System.Drawing.Size(74, 31);

            this.Recalcbutton.TabIndex = 106;

            this.Recalcbutton.Text = "ReCalc";

            this.Recalcbutton.UseVisualStyleBackColor = true;

            this.Recalcbutton.Click += new System.EventHandler(this.Recalcbutton_Click);

            // 

            // label26

            // 

            this.label26.AutoSize = true;

            this.label26.Location = new System.Drawing.Point(1135, 837);

            this.label26.Name = "label26";

            this.label26.Size = new System.Drawing.Size(74, 13);

            this.label26.TabIndex = 105;

            this.label26.Text = "p_lpf_div (1-4)";

            // 

            // TxtboxParameter

            // 

            this.TxtboxParameter.BackColor = System.Drawing.SystemColors.InactiveBorder;

            this.TxtboxParameter.Location = new System.Drawing.Point(1215, 830);

            this.TxtboxParameter.Name = "TxtboxParameter";

            this.TxtboxParameter.Size = new System.Drawing.Size(37, 20);

            this.TxtboxParameter.TabIndex = 104;

            this.TxtboxParameter.Text = "3";

            // 

            // checkBox8Hz

            // 

            this.checkBox8Hz.AutoSize = true;

            this.checkBox8Hz.Location = new System.Drawing.Point(1201, 189);

            this.checkBox8Hz.Name = "checkBox8Hz";

            this.checkBox8Hz.Size = new System.Drawing.Size(48, 17);

            this.checkBox8Hz.TabIndex = 103;

            this.checkBox8Hz.Text = "8 Hz";

            this.checkBox8Hz.UseVisualStyleBackColor = true;

            this.checkBox8Hz.CheckedChanged += new System.EventHandler(this.checkBox8Hz_CheckedChanged);

            // 

            // Zoomtolabel

            // 

            this.Zoomtolabel.Anchor = System.Windows.Forms.AnchorStyles.Right;

            this.Zoomtolabel.AutoSize = true;

            this.Zoomtolabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.Zoomtolabel.Location = new System.Drawing.Point(756, 412);

            this.Zoomtolabel.Name = "Zoomtolabel";

            this.Zoomtolabel.Size = new System.Drawing.Size(60, 13);

            this.Zoomtolabel.TabIndex = 72;

            this.Zoomtolabel.Text = "TimeStamp";

            this.Zoomtolabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 

            // Zoomfromlabel

            // 

            this.Zoomfromlabel.Anchor = System.Windows.Forms.AnchorStyles.Right;

            this.Zoomfromlabel.AutoSize = true;

            this.Zoomfromlabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.Zoomfromlabel.Location = new System.Drawing.Point(-37, 415);

            this.Zoomfromlabel.Name = "Zoomfromlabel";

            this.Zoomfromlabel.Size = new System.Drawing.Size(60, 13);

            this.Zoomfromlabel.TabIndex = 71;

            this.Zoomfromlabel.Text = "TimeStamp";

            this.Zoomfromlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 

            // label24

            // 

            this.label24.AutoSize = true;

            this.label24.Location = new System.Drawing.Point(1084, 885);

            this.label24.Name = "label24";

            this.label24.Size = new System.Drawing.Size(113, 13);

            this.label24.TabIndex = 102;

            this.label24.Text = "Accelerometer reading";

            // 

            // chart_LiveXYZZoom

            // 

            this.chart_LiveXYZZoom.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_LiveXYZZoom.BorderlineColor = System.Drawing.Color.Black;

            this.chart_LiveXYZZoom.BorderlineWidth = 3;

            this.chart_LiveXYZZoom.BorderSkin.BorderWidth = 6;

            this.chart_LiveXYZZoom.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea25.AxisX.Minimum = 0D;

            chartArea25.AxisY.IsStartedFromZero = false;

            chartArea25.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea25.InnerPlotPosition.Auto = false;

            chartArea25.InnerPlotPosition.Height = 74F;

            chartArea25.InnerPlotPosition.Width = 91.46803F;

            chartArea25.InnerPlotPosition.X = 4.41495F;

            chartArea25.InnerPlotPosition.Y = 7F;

            chartArea25.Name = "ChartArea1";

            chartArea25.Position.Auto = false;

            chartArea25.Position.Height = 94F;

            chartArea25.Position.Width = 94F;

            chartArea25.Position.X = 3F;

            chartArea25.Position.Y = 3F;

            this.chart_LiveXYZZoom.ChartAreas.Add(chartArea25);

            this.chart_LiveXYZZoom.DataSource = this.chart_LiveXYZZoom.Legends;

            this.chart_LiveXYZZoom.Location = new System.Drawing.Point(0, 725);

            this.chart_LiveXYZZoom.Name = "chart_LiveXYZZoom";

            series35.BorderColor = System.Drawing.Color.Maroon;

            series35.ChartArea = "ChartArea1";

            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series35.Name = "Xdata";

            series35.Points.Add(dataPoint42);

            series35.Points.Add(dataPoint43);

            series35.Points.Add(dataPoint44);

            series35.YValuesPerPoint = 2;

            series36.ChartArea = "ChartArea1";

            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series36.Name = "Ydata";

            series37.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Top;

            series37.ChartArea = "ChartArea1";

            series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series37.Name = "Zdata";

            series38.ChartArea = "ChartArea1";

            series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series38.MarkerSize = 2;

            series38.Name = "Total_AC";

            this.chart_LiveXYZZoom.Series.Add(series35);

            this.chart_LiveXYZZoom.Series.Add(series36);

            this.chart_LiveXYZZoom.Series.Add(series37);

            this.chart_LiveXYZZoom.Series.Add(series38);

            this.chart_LiveXYZZoom.Size = new System.Drawing.Size(1074, 233);

            this.chart_LiveXYZZoom.TabIndex = 101;

            this.chart_LiveXYZZoom.Text = "Added";

            // 

            // panel7

            // 

            this.panel7.BackColor = System.Drawing.Color.LightGray;

            this.panel7.Location = new System.Drawing.Point(1093, 289);

            this.panel7.Name = "panel7";

            this.panel7.Size = new System.Drawing.Size(10, 10);

            this.panel7.TabIndex = 100;

            // 

            // label23

            // 

            this.label23.AutoSize = true;

            this.label23.Location = new System.Drawing.Point(1106, 286);

            this.label23.Name = "label23";

            this.label23.Size = new System.Drawing.Size(29, 13);

            this.label23.TabIndex = 99;

            this.label23.Text = "Duty";

            // 

            // label22

            // 

            this.label22.AutoSize = true;

            this.label22.Location = new System.Drawing.Point(1150, 499);

            this.label22.Name = "label22";

            this.label22.Size = new System.Drawing.Size(108, 13);

            this.label22.TabIndex = 98;

            this.label22.Text = "Retrieved parameters";

            // 

            // label21

            // 

            this.label21.AutoSize = true;

            this.label21.Location = new System.Drawing.Point(1145, 486);

            this.label21.Name = "label21";

            this.label21.Size = new System.Drawing.Size(113, 13);

            this.label21.TabIndex = 97;

            this.label21.Text = "Accelerometer reading";

            // 

            // label20

            // 

            this.label20.AutoSize = true;

            this.label20.Location = new System.Drawing.Point(1154, 445);

            this.label20.Name = "label20";

            this.label20.Size = new System.Drawing.Size(109, 13);

            this.label20.TabIndex = 94;

            this.label20.Text = "Reference Waveform";

            // 

            // chart_LiveXYZ

            // 

            this.chart_LiveXYZ.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_LiveXYZ.BorderlineColor = System.Drawing.Color.Black;

            this.chart_LiveXYZ.BorderlineWidth = 3;

            this.chart_LiveXYZ.BorderSkin.BorderWidth = 6;

            this.chart_LiveXYZ.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea26.AxisX.Minimum = 0D;

            chartArea26.AxisY.Interval = 50D;

            chartArea26.AxisY.IsStartedFromZero = false;

            chartArea26.AxisY.Maximum = 100D;

            chartArea26.AxisY.Minimum = -100D;

            chartArea26.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea26.InnerPlotPosition.Auto = false;

            chartArea26.InnerPlotPosition.Height = 74F;

            chartArea26.InnerPlotPosition.Width = 91.46803F;

            chartArea26.InnerPlotPosition.X = 4.41495F;

            chartArea26.InnerPlotPosition.Y = 7F;

            chartArea26.Name = "ChartArea1";

            chartArea26.Position.Auto = false;

            chartArea26.Position.Height = 94F;

            chartArea26.Position.Width = 94F;

            chartArea26.Position.X = 3F;

            chartArea26.Position.Y = 3F;

            this.chart_LiveXYZ.ChartAreas.Add(chartArea26);

            this.chart_LiveXYZ.DataSource = this.chart_LiveXYZ.Legends;

            this.chart_LiveXYZ.Location = new System.Drawing.Point(0, 426);

            this.chart_LiveXYZ.Name = "chart_LiveXYZ";

            series39.BorderColor = System.Drawing.Color.Maroon;

            series39.ChartArea = "ChartArea1";

            series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series39.Name = "Xdata";

            series39.Points.Add(dataPoint45);

            series39.Points.Add(dataPoint46);

            series39.Points.Add(dataPoint47);

            series39.YValuesPerPoint = 2;

            series40.ChartArea = "ChartArea1";

            series40.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series40.Name = "Ydata";

            series41.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Top;

            series41.ChartArea = "ChartArea1";

            series41.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series41.Name = "Zdata";

            series42.ChartArea = "ChartArea1";

            series42.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series42.MarkerSize = 2;

            series42.Name = "Total_AC";

            this.chart_LiveXYZ.Series.Add(series39);

            this.chart_LiveXYZ.Series.Add(series40);

            this.chart_LiveXYZ.Series.Add(series41);

            this.chart_LiveXYZ.Series.Add(series42);

            this.chart_LiveXYZ.Size = new System.Drawing.Size(1074, 86);

            this.chart_LiveXYZ.TabIndex = 93;

            this.chart_LiveXYZ.Text = "Added";

            // 

            // panel5

            // 

            this.panel5.BackColor = System.Drawing.Color.SteelBlue;

            this.panel5.Location = new System.Drawing.Point(1093, 273);

            this.panel5.Name = "panel5";

            this.panel5.Size = new System.Drawing.Size(10, 10);

            this.panel5.TabIndex = 92;

            // 

            // label19

            // 

            this.label19.AutoSize = true;

            this.label19.Location = new System.Drawing.Point(1102, 570);

            this.label19.Name = "label19";

            this.label19.Size = new System.Drawing.Size(53, 13);

            this.label19.TabIndex = 91;

            this.label19.Text = "Amplitude";

            // 

            // panel4

            // 

            this.panel4.BackColor = System.Drawing.Color.LawnGreen;

            this.panel4.Location = new System.Drawing.Point(1086, 571);

            this.panel4.Name = "panel4";

            this.panel4.Size = new System.Drawing.Size(10, 10);

            this.panel4.TabIndex = 90;

            // 

            // label18

            // 

            this.label18.AutoSize = true;

            this.label18.Location = new System.Drawing.Point(1102, 548);

            this.label18.Name = "label18";

            this.label18.Size = new System.Drawing.Size(69, 13);

            this.label18.TabIndex = 89;

            this.label18.Text = "Period length";

            // 

            // panel3

            // 

            this.panel3.BackColor = System.Drawing.Color.PaleVioletRed;

            this.panel3.Location = new System.Drawing.Point(1086, 551);

            this.panel3.Name = "panel3";

            this.panel3.Size = new System.Drawing.Size(10, 10);

            this.panel3.TabIndex = 88;

            // 

            // WaveformBox1

            // 

            this.WaveformBox1.FormattingEnabled = true;

            this.WaveformBox1.Items.AddRange(new object[] {

            "Cosinus",

            "Cosinus ^1,5",

            "Cosinus ^2,0",

            "Cosinus ^2,5"});

            this.WaveformBox1.Location = new System.Drawing.Point(1157, 461);

            this.WaveformBox1.Name = "WaveformBox1";

            this.WaveformBox1.Size = new System.Drawing.Size(104, 21);

            this.WaveformBox1.TabIndex = 86;

            this.WaveformBox1.SelectedIndexChanged += new System.EventHandler(this.WaveformBox1_SelectedIndexChanged);

            // 

            // label17

            // 

            this.label17.AutoSize = true;

            this.label17.Location = new System.Drawing.Point(1086, 532);

            this.label17.Name = "label17";

            this.label17.Size = new System.Drawing.Size(141, 13);

            this.label17.TabIndex = 84;

            this.label17.Text = "Zoom area feature averages";

            // 

            // label14

            // 

            this.label14.AutoSize = true;

            this.label14.Location = new System.Drawing.Point(1110, 273);

            this.label14.Name = "label14";

            this.label14.Size = new System.Drawing.Size(57, 13);

            this.label14.TabIndex = 81;

            this.label14.Text = "Asymmetry";

            // 

            // LowPassFiltercheckBox

            // 

            this.LowPassFiltercheckBox.AutoSize = true;

            this.LowPassFiltercheckBox.Checked = true;

            this.LowPassFiltercheckBox.CheckState = System.Windows.Forms.CheckState.Checked;

            this.LowPassFiltercheckBox.Location = new System.Drawing.Point(1092, 189);

            this.LowPassFiltercheckBox.Name = "LowPassFiltercheckBox";

            this.LowPassFiltercheckBox.Size = new System.Drawing.Size(93, 17);

            this.LowPassFiltercheckBox.TabIndex = 79;

            this.LowPassFiltercheckBox.Text = "Low pass filter";

            this.LowPassFiltercheckBox.UseVisualStyleBackColor = true;

            // 

            // chart_Classes_Zoom

            // 

            this.chart_Classes_Zoom.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_Classes_Zoom.BorderlineColor = System.Drawing.Color.Black;

            this.chart_Classes_Zoom.BorderlineWidth = 3;

            this.chart_Classes_Zoom.BorderSkin.BorderWidth = 6;

            this.chart_Classes_Zoom.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea27.AxisX.Interval = 50D;

            chartArea27.AxisY.IsStartedFromZero = false;

            chartArea27.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea27.InnerPlotPosition.Auto = false;

            chartArea27.InnerPlotPosition.Height = 75.89761F;

            chartArea27.InnerPlotPosition.Width = 91.17011F;

            chartArea27.InnerPlotPosition.X = 4.41495F;

            chartArea27.InnerPlotPosition.Y = 6.14362F;

            chartArea27.Name = "ChartArea1";

            chartArea27.Position.Auto = false;

            chartArea27.Position.Height = 94F;

            chartArea27.Position.Width = 94F;

            chartArea27.Position.X = 3F;

            chartArea27.Position.Y = 3F;

            this.chart_Classes_Zoom.ChartAreas.Add(chartArea27);

            this.chart_Classes_Zoom.DataSource = this.chart_Classes_Zoom.Legends;

            this.chart_Classes_Zoom.Location = new System.Drawing.Point(0, 697);

            this.chart_Classes_Zoom.Name = "chart_Classes_Zoom";

            this.chart_Classes_Zoom.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;

            series43.BorderColor = System.Drawing.Color.Maroon;

            series43.ChartArea = "ChartArea1";

            series43.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series43.Name = "Series1";

            series43.Points.Add(dataPoint48);

            series43.Points.Add(dataPoint49);

            series43.Points.Add(dataPoint50);

            series44.ChartArea = "ChartArea1";

            series44.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series44.Name = "Series2";

            series45.ChartArea = "ChartArea1";

            series45.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series45.Name = "Series3";

            series45.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series46.ChartArea = "ChartArea1";

            series46.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series46.Name = "Asymm";

            series46.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series47.ChartArea = "ChartArea1";

            series47.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series47.Name = "Duty";

            this.chart_Classes_Zoom.Series.Add(series43);

            this.chart_Classes_Zoom.Series.Add(series44);

            this.chart_Classes_Zoom.Series.Add(series45);

            this.chart_Classes_Zoom.Series.Add(series46);

            this.chart_Classes_Zoom.Series.Add(series47);

            this.chart_Classes_Zoom.Size = new System.Drawing.Size(1034, 158);

            this.chart_Classes_Zoom.TabIndex = 73;

            this.chart_Classes_Zoom.Text = "Added";

            // 

            // chart_LiveZoom

            // 

            this.chart_LiveZoom.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_LiveZoom.BorderlineColor = System.Drawing.Color.Black;

            this.chart_LiveZoom.BorderlineWidth = 3;

            this.chart_LiveZoom.BorderSkin.BorderWidth = 6;

            this.chart_LiveZoom.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea28.AxisX.Interval = 50D;

            chartArea28.AxisY.Interval = 20D;

            chartArea28.AxisY.IsStartedFromZero = false;

            chartArea28.AxisY.Maximum = 50D;

            chartArea28.AxisY.Minimum = -50D;

            chartArea28.AxisY2.Interval = 20D;

            chartArea28.AxisY2.Maximum = 30D;

            chartArea28.AxisY2.Minimum = 0D;

            chartArea28.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea28.InnerPlotPosition.Auto = false;

            chartArea28.InnerPlotPosition.Height = 82F;

            chartArea28.InnerPlotPosition.Width = 85F;

            chartArea28.InnerPlotPosition.X = 4F;

            chartArea28.InnerPlotPosition.Y = 4F;

            chartArea28.Name = "ChartArea1";

            chartArea28.Position.Auto = false;

            chartArea28.Position.Height = 94F;

            chartArea28.Position.Width = 94F;

            chartArea28.Position.X = 3F;

            chartArea28.Position.Y = 3F;

            this.chart_LiveZoom.ChartAreas.Add(chartArea28);

            this.chart_LiveZoom.DataSource = this.chart_LiveZoom.Legends;

            legend5.Name = "Legend1";

            legend5.Position.Auto = false;

            legend5.Position.Height = 60F;

            legend5.Position.Width = 10F;

            legend5.Position.X = 90F;

            legend5.Position.Y = 2F;

            this.chart_LiveZoom.Legends.Add(legend5);

            this.chart_LiveZoom.Location = new System.Drawing.Point(0, 515);

            this.chart_LiveZoom.Name = "chart_LiveZoom";

            this.chart_LiveZoom.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;

            series48.BorderColor = System.Drawing.Color.Maroon;

            series48.ChartArea = "ChartArea1";

            series48.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series48.Legend = "Legend1";

            series48.Name = "raw";

            series48.Points.Add(dataPoint51);

            series48.Points.Add(dataPoint52);

            series48.Points.Add(dataPoint53);

            series49.ChartArea = "ChartArea1";

            series49.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;

            series49.Legend = "Legend1";

            series49.Name = "filtered";

            series50.ChartArea = "ChartArea1";

            series50.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series50.Legend = "Legend1";

            series50.Name = "peaks";

            series51.ChartArea = "ChartArea1";

            series51.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series51.Legend = "Legend1";

            series51.Name = "amplitude";

            series51.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series52.ChartArea = "ChartArea1";

            series52.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series52.Legend = "Legend1";

            series52.Name = "period";

            series52.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series53.ChartArea = "ChartArea1";

            series53.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series53.Legend = "Legend1";

            series53.Name = "symmetry";

            series53.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            this.chart_LiveZoom.Series.Add(series48);

            this.chart_LiveZoom.Series.Add(series49);

            this.chart_LiveZoom.Series.Add(series50);

            this.chart_LiveZoom.Series.Add(series51);

            this.chart_LiveZoom.Series.Add(series52);

            this.chart_LiveZoom.Series.Add(series53);

            this.chart_LiveZoom.Size = new System.Drawing.Size(1074, 186);

            this.chart_LiveZoom.TabIndex = 68;

            this.chart_LiveZoom.Text = "Added";

            // 

            // chart_LiveClasses

            // 

            this.chart_LiveClasses.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_LiveClasses.BorderlineColor = System.Drawing.Color.Black;

            this.chart_LiveClasses.BorderlineWidth = 3;

            this.chart_LiveClasses.BorderSkin.BorderWidth = 6;

            this.chart_LiveClasses.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea29.AxisX.Minimum = 0D;

            chartArea29.AxisY.IsStartedFromZero = false;

            chartArea29.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;

            chartArea29.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea29.InnerPlotPosition.Auto = false;

            chartArea29.InnerPlotPosition.Height = 74F;

            chartArea29.InnerPlotPosition.Width = 85F;

            chartArea29.InnerPlotPosition.X = 4F;

            chartArea29.InnerPlotPosition.Y = 6F;

            chartArea29.Name = "ChartArea1";

            chartArea29.Position.Auto = false;

            chartArea29.Position.Height = 94F;

            chartArea29.Position.Width = 94F;

            chartArea29.Position.X = 3F;

            chartArea29.Position.Y = 3F;

            this.chart_LiveClasses.ChartAreas.Add(chartArea29);

            this.chart_LiveClasses.DataSource = this.chart_LiveClasses.Legends;

            legend6.Name = "Legend1";

            legend6.Position.Auto = false;

            legend6.Position.Height = 30F;

            legend6.Position.Width = 10F;

            legend6.Position.X = 90F;

            legend6.Position.Y = 2F;

            this.chart_LiveClasses.Legends.Add(legend6);

            this.chart_LiveClasses.Location = new System.Drawing.Point(0, 232);

            this.chart_LiveClasses.Name = "chart_LiveClasses";

            series54.BorderColor = System.Drawing.Color.Maroon;

            series54.ChartArea = "ChartArea1";

            series54.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series54.Enabled = false;

            series54.Legend = "Legend1";

            series54.Name = "Series1";

            series54.Points.Add(dataPoint54);

            series54.Points.Add(dataPoint55);

            series54.Points.Add(dataPoint56);

            series55.ChartArea = "ChartArea1";

            series55.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series55.Enabled = false;

            series55.Legend = "Legend1";

            series55.Name = "Period";

            series56.ChartArea = "ChartArea1";

            series56.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series56.Legend = "Legend1";

            series56.MarkerSize = 4;

            series56.Name = "Shape";

            series56.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series57.ChartArea = "ChartArea1";

            series57.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series57.Legend = "Legend1";

            series57.MarkerSize = 4;

            series57.Name = "asymmetry";

            series57.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series58.ChartArea = "ChartArea1";

            series58.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series58.Legend = "Legend1";

            series58.Name = "duty";

            this.chart_LiveClasses.Series.Add(series54);

            this.chart_LiveClasses.Series.Add(series55);

            this.chart_LiveClasses.Series.Add(series56);

            this.chart_LiveClasses.Series.Add(series57);

            this.chart_LiveClasses.Series.Add(series58);

            this.chart_LiveClasses.Size = new System.Drawing.Size(1074, 196);

            this.chart_LiveClasses.TabIndex = 67;

            this.chart_LiveClasses.Text = "Added";

            // 

            // chart_LiveData

            // 

            this.chart_LiveData.BackColor = System.Drawing.Color.LightSteelBlue;

            this.chart_LiveData.BorderlineColor = System.Drawing.Color.Black;

            this.chart_LiveData.BorderlineWidth = 3;

            this.chart_LiveData.BorderSkin.BorderWidth = 6;

            this.chart_LiveData.BorderSkin.PageColor = System.Drawing.Color.LightGray;

            chartArea30.AxisX.Minimum = 0D;

            chartArea30.AxisY.Interval = 20D;

            chartArea30.AxisY.IsStartedFromZero = false;

            chartArea30.AxisY.Maximum = 75D;

            chartArea30.AxisY.Minimum = -75D;

            chartArea30.AxisY2.Interval = 5D;

            chartArea30.AxisY2.Maximum = 30D;

            chartArea30.AxisY2.Minimum = 0D;

            chartArea30.CursorX.SelectionColor = System.Drawing.Color.DarkRed;

            chartArea30.InnerPlotPosition.Auto = false;

            chartArea30.InnerPlotPosition.Height = 74F;

            chartArea30.InnerPlotPosition.Width = 85F;

            chartArea30.InnerPlotPosition.X = 4F;

            chartArea30.InnerPlotPosition.Y = 7F;

            chartArea30.Name = "ChartArea1";

            chartArea30.Position.Auto = false;

            chartArea30.Position.Height = 94F;

            chartArea30.Position.Width = 94F;

            chartArea30.Position.X = 3F;

            chartArea30.Position.Y = 3F;

            this.chart_LiveData.ChartAreas.Add(chartArea30);

            this.chart_LiveData.DataSource = this.chart_LiveData.Legends;

            legend7.Name = "Legend1";

            legend7.Position.Auto = false;

            legend7.Position.Height = 60F;

            legend7.Position.Width = 10F;

            legend7.Position.X = 90F;

            legend7.Position.Y = 2F;

            this.chart_LiveData.Legends.Add(legend7);

            this.chart_LiveData.Location = new System.Drawing.Point(0, 12);

            this.chart_LiveData.Name = "chart_LiveData";

            this.chart_LiveData.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;

            series59.BorderColor = System.Drawing.Color.Maroon;

            series59.ChartArea = "ChartArea1";

            series59.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series59.Legend = "Legend1";

            series59.Name = "RIPdata";

            series59.Points.Add(dataPoint57);

            series59.Points.Add(dataPoint58);

            series59.Points.Add(dataPoint59);

            series60.ChartArea = "ChartArea1";

            series60.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series60.Legend = "Legend1";

            series60.Name = "unused";

            series61.ChartArea = "ChartArea1";

            series61.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series61.Legend = "Legend1";

            series61.MarkerBorderWidth = 2;

            series61.Name = "period";

            series61.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series62.ChartArea = "ChartArea1";

            series62.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series62.Legend = "Legend1";

            series62.Name = "amplitude";

            series63.ChartArea = "ChartArea1";

            series63.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series63.Legend = "Legend1";

            series63.MarkerSize = 6;

            series63.Name = "Serie_tocursor";

            series63.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            series64.ChartArea = "ChartArea1";

            series64.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            series64.Legend = "Legend1";

            series64.Name = "symmetry";

            series64.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            this.chart_LiveData.Series.Add(series59);

            this.chart_LiveData.Series.Add(series60);

            this.chart_LiveData.Series.Add(series61);

            this.chart_LiveData.Series.Add(series62);

            this.chart_LiveData.Series.Add(series63);

            this.chart_LiveData.Series.Add(series64);

            this.chart_LiveData.Size = new System.Drawing.Size(1074, 225);

            this.chart_LiveData.TabIndex = 66;

            this.chart_LiveData.Text = "Added";

            this.chart_LiveData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartLiveData_MouseMove);

            // 

            // ToFileBut

            // 

            this.ToFileBut.Location = new System.Drawing.Point(4, 51);

            this.ToFileBut.Name = "ToFileBut";

            this.ToFileBut.Size = new System.Drawing.Size(157, 34);

            this.ToFileBut.TabIndex = 59;

            this.ToFileBut.Text = "History To File";

            this.ToFileBut.UseVisualStyleBackColor = true;

            this.ToFileBut.Click += new System.EventHandler(this.ToFileBut_Click);

            // 

            // label1

            // 

            this.label1.AutoSize = true;

            this.label1.Location = new System.Drawing.Point(0, 8);

            this.label1.Name = "label1";

            this.label1.Size = new System.Drawing.Size(72, 13);

            this.label1.TabIndex = 53;

            this.label1.Text = "Select device";

            // 

            // Arduino_comboBox1

            // 

            this.Arduino_comboBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;

            this.Arduino_comboBox1.FormattingEnabled = true;

            this.Arduino_comboBox1.Items.AddRange(new object[] {

            "None"});

            this.Arduino_comboBox1.Location = new System.Drawing.Point(4, 24);

            this.Arduino_comboBox1.Name = "Arduino_comboBox1";

            this.Arduino_comboBox1.Size = new System.Drawing.Size(157, 21);

            this.Arduino_comboBox1.TabIndex = 52;

            this.Arduino_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Arduino_comboBox1_SelectedIndexChanged);

            this.Arduino_comboBox1.Click += new System.EventHandler(this.Arduino_comboBox1_Click);

            // 

            // progressBar1

            // 

            this.progressBar1.Location = new System.Drawing.Point(4, 144);

            this.progressBar1.Name = "progressBar1";

            this.progressBar1.Size = new System.Drawing.Size(157, 23);

            this.progressBar1.Step = 50;

            this.progressBar1.TabIndex = 42;

            this.progressBar1.Visible = false;

            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);

            // 

            // TextBoxOutput

            // 

            this.TextBoxOutput.Location = new System.Drawing.Point(4, 173);

            this.TextBoxOutput.Multiline = true;

            this.TextBoxOutput.Name = "TextBoxOutput";

            this.TextBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            this.TextBoxOutput.Size = new System.Drawing.Size(158, 229);

            this.TextBoxOutput.TabIndex = 23;

            this.TextBoxOutput.TextChanged += new System.EventHandler(this.TextBoxOutput_TextChanged_1);

            // 

            // UserIDBox

            // 

            this.UserIDBox.BackColor = System.Drawing.SystemColors.Info;

            this.UserIDBox.Location = new System.Drawing.Point(5, 445);

            this.UserIDBox.Name = "UserIDBox";

            this.UserIDBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            this.UserIDBox.Size = new System.Drawing.Size(157, 20);

            this.UserIDBox.TabIndex = 58;

            // 

            // SyncTimeBut

            // 

            this.SyncTimeBut.Location = new System.Drawing.Point(83, 548);

            this.SyncTimeBut.Name = "SyncTimeBut";

            this.SyncTimeBut.Size = new System.Drawing.Size(64, 23);

            this.SyncTimeBut.TabIndex = 59;

            this.SyncTimeBut.Text = "Sync time";

            this.SyncTimeBut.UseVisualStyleBackColor = true;

            this.SyncTimeBut.Click += new System.EventHandler(this.SyncTimeBut_Click);

            // 

            // SetUsrBut

            // 

            this.SetUsrBut.Location = new System.Drawing.Point(79, 471);

            this.SetUsrBut.Name = "SetUsrBut";

            this.SetUsrBut.Size = new System.Drawing.Size(83, 23);

            this.SetUsrBut.TabIndex = 64;

            this.SetUsrBut.Text = "Set User info";

            this.SetUsrBut.UseVisualStyleBackColor = true;

            this.SetUsrBut.Click += new System.EventHandler(this.SetUsrBut_Click);

            // 

            // labelUser

            // 

            this.labelUser.AutoSize = true;

            this.labelUser.Location = new System.Drawing.Point(5, 430);

            this.labelUser.Name = "labelUser";

            this.labelUser.Size = new System.Drawing.Size(52, 13);

            this.labelUser.TabIndex = 65;

            this.labelUser.Text = "User info:";

            // 

            // labelRTC

            // 

            this.labelRTC.AutoSize = true;

            this.labelRTC.Location = new System.Drawing.Point(2, 569);

            this.labelRTC.Name = "labelRTC";

            this.labelRTC.Size = new System.Drawing.Size(75, 13);

            this.labelRTC.TabIndex = 66;

            this.labelRTC.Text = "RTC Time info";

            // 

            // labelCharging

            // 

            this.labelCharging.AutoSize = true;

            this.labelCharging.ForeColor = System.Drawing.Color.Gray;

            this.labelCharging.Location = new System.Drawing.Point(-1, 679);

            this.labelCharging.Name = "labelCharging";

            this.labelCharging.Size = new System.Drawing.Size(72, 13);

            this.labelCharging.TabIndex = 69;

            this.labelCharging.Text = "Charging info:";

            // 

            // groupBoxFreq

            // 

            this.groupBoxFreq.BackColor = System.Drawing.SystemColors.Info;

            this.groupBoxFreq.Controls.Add(this.radioButton2_5Hz);

            this.groupBoxFreq.Controls.Add(this.radioButton10Hz);

            this.groupBoxFreq.Controls.Add(this.radioButton5Hz);

            this.groupBoxFreq.Location = new System.Drawing.Point(2, 590);

            this.groupBoxFreq.Name = "groupBoxFreq";

            this.groupBoxFreq.Size = new System.Drawing.Size(157, 86);

            this.groupBoxFreq.TabIndex = 65;

            this.groupBoxFreq.TabStop = false;

            this.groupBoxFreq.Text = "Sample frequency:";

            // 

            // radioButton2_5Hz

            // 

            this.radioButton2_5Hz.AutoSize = true;

            this.radioButton2_5Hz.Location = new System.Drawing.Point(10, 60);

            this.radioButton2_5Hz.Name = "radioButton2_5Hz";

            this.radioButton2_5Hz.Size = new System.Drawing.Size(56, 17);

            this.radioButton2_5Hz.TabIndex = 70;

            this.radioButton2_5Hz.Text = "2.5 Hz";

            this.radioButton2_5Hz.UseVisualStyleBackColor = true;

            this.radioButton2_5Hz.CheckedChanged += new System.EventHandler(this.radioButton2_5Hz_CheckedChanged);

            // 

            // radioButton10Hz

            // 

            this.radioButton10Hz.AutoSize = true;

            this.radioButton10Hz.Location = new System.Drawing.Point(10, 14);

            this.radioButton10Hz.Name = "radioButton10Hz";

            this.radioButton10Hz.Size = new System.Drawing.Size(53, 17);

            this.radioButton10Hz.TabIndex = 69;

            this.radioButton10Hz.Text = "10 Hz";

            this.radioButton10Hz.UseVisualStyleBackColor = true;

            this.radioButton10Hz.CheckedChanged += new System.EventHandler(this.radioButton10Hz_CheckedChanged);

            // 

            // radioButton5Hz

            // 

            this.radioButton5Hz.AutoSize = true;

            this.radioButton5Hz.Checked = true;

            this.radioButton5Hz.Location = new System.Drawing.Point(10, 37);

            this.radioButton5Hz.Name = "radioButton5Hz";

            this.radioButton5Hz.Size = new System.Drawing.Size(47, 17);

            this.radioButton5Hz.TabIndex = 68;

            this.radioButton5Hz.TabStop = true;

            this.radioButton5Hz.Text = "5 Hz";

            this.radioButton5Hz.UseVisualStyleBackColor = true;

            this.radioButton5Hz.CheckedChanged += new System.EventHandler(this.radioButton5Hz_CheckedChanged);

            // 

            // Lengthlabel

            // 

            this.Lengthlabel.AutoSize = true;

            this.Lengthlabel.Location = new System.Drawing.Point(4, 88);

            this.Lengthlabel.Name = "Lengthlabel";

            this.Lengthlabel.Size = new System.Drawing.Size(140, 13);

            this.Lengthlabel.TabIndex = 70;

            this.Lengthlabel.Text = "Stored history length (bytes):";

            // 

            // HistoryLengthValueLabel

            // 

            this.HistoryLengthValueLabel.AutoSize = true;

            this.HistoryLengthValueLabel.Location = new System.Drawing.Point(4, 101);

            this.HistoryLengthValueLabel.Name = "HistoryLengthValueLabel";

            this.HistoryLengthValueLabel.Size = new System.Drawing.Size(13, 13);

            this.HistoryLengthValueLabel.TabIndex = 71;

            this.HistoryLengthValueLabel.Text = "0";

            // 

            // RefreshButton

            // 

            this.RefreshButton.Location = new System.Drawing.Point(0, 810);

            this.RefreshButton.Name = "RefreshButton";

            this.RefreshButton.Size = new System.Drawing.Size(75, 23);

            this.RefreshButton.TabIndex = 72;

            this.RefreshButton.Text = "Refresh info";

            this.RefreshButton.UseVisualStyleBackColor = true;

            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);

            // 

            // EraseMemBut

            // 

            this.EraseMemBut.Location = new System.Drawing.Point(4, 115);

            this.EraseMemBut.Name = "EraseMemBut";

            this.EraseMemBut.Size = new System.Drawing.Size(157, 23);

            this.EraseMemBut.TabIndex = 73;

            this.EraseMemBut.Text = "Erase memory";

            this.EraseMemBut.UseVisualStyleBackColor = true;

            this.EraseMemBut.Click += new System.EventHandler(this.EraseMemBut_Click);

            // 

            // SensorInfoLabel

            // 

            this.SensorInfoLabel.AutoSize = true;

            this.SensorInfoLabel.ForeColor = System.Drawing.Color.Gray;

            this.SensorInfoLabel.Location = new System.Drawing.Point(-1, 705);

            this.SensorInfoLabel.Name = "SensorInfoLabel";

            this.SensorInfoLabel.Size = new System.Drawing.Size(63, 13);

            this.SensorInfoLabel.TabIndex = 74;

            this.SensorInfoLabel.Text = "Sensor info:";

            // 

            // labelID

            // 

            this.labelID.AutoSize = true;

            this.labelID.Cursor = System.Windows.Forms.Cursors.Arrow;

            this.labelID.Location = new System.Drawing.Point(4, 718);

            this.labelID.Name = "labelID";

            this.labelID.Size = new System.Drawing.Size(52, 13);

            this.labelID.TabIndex = 75;

            this.labelID.Text = "DeviceID";

            // 

            // label3

            // 

            this.label3.AutoSize = true;

            this.label3.ForeColor = System.Drawing.Color.Gray;

            this.label3.Location = new System.Drawing.Point(-1, 733);

            this.label3.Name = "label3";

            this.label3.Size = new System.Drawing.Size(74, 13);

            this.label3.TabIndex = 76;

            this.label3.Text = "Serial number:";

            // 

            // labelSN

            // 

            this.labelSN.AutoSize = true;

            this.labelSN.Location = new System.Drawing.Point(4, 750);

            this.labelSN.Name = "labelSN";

            this.labelSN.Size = new System.Drawing.Size(47, 13);

            this.labelSN.TabIndex = 77;

            this.labelSN.Text = "Serial Nr";

            // 

            // labelCH

            // 

            this.labelCH.AutoSize = true;

            this.labelCH.Location = new System.Drawing.Point(4, 692);

            this.labelCH.Name = "labelCH";

            this.labelCH.Size = new System.Drawing.Size(69, 13);

            this.labelCH.TabIndex = 78;

            this.labelCH.Text = "Charging info";

            // 

            // label13

            // 

            this.label13.AutoSize = true;

            this.label13.ForeColor = System.Drawing.Color.Gray;

            this.label13.Location = new System.Drawing.Point(8, 545);

            this.label13.Name = "label13";

            this.label13.Size = new System.Drawing.Size(61, 13);

            this.label13.TabIndex = 79;

            this.label13.Text = "Date/Time:";

            // 

            // TemperatureVallabel

            // 

            this.TemperatureVallabel.AutoSize = true;

            this.TemperatureVallabel.Location = new System.Drawing.Point(4, 791);

            this.TemperatureVallabel.Name = "TemperatureVallabel";

            this.TemperatureVallabel.Size = new System.Drawing.Size(27, 13);

            this.TemperatureVallabel.TabIndex = 81;

            this.TemperatureVallabel.Text = "-  °C";

            // 

            // Temperaturelabel

            // 

            this.Temperaturelabel.AutoSize = true;

            this.Temperaturelabel.ForeColor = System.Drawing.Color.Gray;

            this.Temperaturelabel.Location = new System.Drawing.Point(-1, 774);

            this.Temperaturelabel.Name = "Temperaturelabel";

            this.Temperaturelabel.Size = new System.Drawing.Size(70, 13);

            this.Temperaturelabel.TabIndex = 80;

            this.Temperaturelabel.Text = "Temperature:";

            // 

            // FindBLEButton

            // 

            this.FindBLEButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.FindBLEButton.Location = new System.Drawing.Point(47, 408);

            this.FindBLEButton.Name = "FindBLEButton";

            this.FindBLEButton.Size = new System.Drawing.Size(114, 23);

            this.FindBLEButton.TabIndex = 82;

            this.FindBLEButton.Text = "Find BLE Breathpal";

            this.FindBLEButton.UseVisualStyleBackColor = true;

            this.FindBLEButton.Visible = false;

            this.FindBLEButton.Click += new System.EventHandler(this.FindBLEButton_Click);

            // 

            // textBoxAutoOff10Minutes

            // 

            this.textBoxAutoOff10Minutes.Location = new System.Drawing.Point(5, 502);

            this.textBoxAutoOff10Minutes.Name = "textBoxAutoOff10Minutes";

            this.textBoxAutoOff10Minutes.Size = new System.Drawing.Size(46, 20);

            this.textBoxAutoOff10Minutes.TabIndex = 83;

            // 

            // buttonAutoOffMinutes

            // 

            this.buttonAutoOffMinutes.Location = new System.Drawing.Point(68, 500);

            this.buttonAutoOffMinutes.Name = "buttonAutoOffMinutes";

            this.buttonAutoOffMinutes.Size = new System.Drawing.Size(106, 42);

            this.buttonAutoOffMinutes.TabIndex = 84;

            this.buttonAutoOffMinutes.Text = "Auto off time (*10 minutes) 0=never";

            this.buttonAutoOffMinutes.UseVisualStyleBackColor = true;

            this.buttonAutoOffMinutes.Click += new System.EventHandler(this.buttonAutoOffMinutes_Click);

            // 

            // Form1

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.AutoScroll = true;

            this.BackColor = System.Drawing.SystemColors.InactiveCaption;

            this.ClientSize = new System.Drawing.Size(1304, 859);

            this.Controls.Add(this.buttonAutoOffMinutes);

            this.Controls.Add(this.textBoxAutoOff10Minutes);

            this.Controls.Add(this.FindBLEButton);

            this.Controls.Add(this.TemperatureVallabel);

            this.Controls.Add(this.Temperaturelabel);

            this.Controls.Add(this.label13);

            this.Controls.Add(this.labelCH);

            this.Controls.Add(this.labelSN);

            this.Controls.Add(this.label3);

            this.Controls.Add(this.labelID);

            this.Controls.Add(this.SensorInfoLabel);

            this.Controls.Add(this.EraseMemBut);

            this.Controls.Add(this.RefreshButton);

            this.Controls.Add(this.HistoryLengthValueLabel);

            this.Controls.Add(this.Lengthlabel);

            this.Controls.Add(this.groupBoxFreq);

            this.Controls.Add(this.labelCharging);

            this.Controls.Add(this.labelRTC);

            this.Controls.Add(this.labelUser);

            this.Controls.Add(this.SetUsrBut);

            this.Controls.Add(this.SyncTimeBut);

            this.Controls.Add(this.UserIDBox);

            this.Controls.Add(this.ToFileBut);

            this.Controls.Add(this.tabControl1);

            this.Controls.Add(this.progressBar1);

            this.Controls.Add(this.label1);

            this.Controls.Add(this.TextBoxOutput);

            this.Controls.Add(this.Arduino_comboBox1);

            this.DoubleBuffered = true;

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Name = "Form1";

            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            this.Text = "Breath 5";

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);

            this.tabControl1.ResumeLayout(false);

            this.tabLiveReading.ResumeLayout(false);

            this.tabLiveReading.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.chart_acc)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartCombined)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartChannel1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ChartChannel2)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_altch1)).EndInit();

            this.tabTempCalib.ResumeLayout(false);

            this.tabTempCalib.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.trackBarAbd)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.trackBarThorax)).EndInit();

            this.panel1.ResumeLayout(false);

            this.panel1.PerformLayout();

            this.tabLiveAnalysis.ResumeLayout(false);

            this.tabLiveAnalysis.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.ChartHistoZoom)).EndInit();

            this.groupBoxFeatures.ResumeLayout(false);

            this.groupBoxFeatures.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveXYZZoom)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveXYZ)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_Classes_Zoom)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveZoom)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveClasses)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart_LiveData)).EndInit();

            this.groupBoxFreq.ResumeLayout(false);

            this.groupBoxFreq.PerformLayout();

            this.ResumeLayout(false);

            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Owns the two timers, so disposing it in Dispose also stops and releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reads the serial port every 50 ms through timer1_Tick. It only runs while a port is
        /// open.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Every 3 s asks for time, charge and temperature, but only while the sensor is not
        /// streaming live data.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLiveReading;
        private System.Windows.Forms.Label LiveAbdOffsetL;
        private System.Windows.Forms.Label LiveRibOffsetL;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox BLEErrorCntBox;
        private System.Windows.Forms.Button CloseLiveFileBut;
        private System.Windows.Forms.Button LiveToFileButton;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_acc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartCombined;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartChannel1;
        private System.Windows.Forms.TextBox RIP1Box;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartChannel2;
        private System.Windows.Forms.TextBox RIP2Box;
        private System.Windows.Forms.Button Send0;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonScale;
        private System.Windows.Forms.Button Send1;
        private System.Windows.Forms.TextBox YBox;
        private System.Windows.Forms.TextBox ZBox;
        private System.Windows.Forms.TextBox XBox;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_altch1;
        private System.Windows.Forms.TabPage tabTempCalib;
        private System.Windows.Forms.Button WriteSerNr;
        private System.Windows.Forms.Button ButtonUsr2DevID;
        private System.Windows.Forms.CheckBox UsePasswordCheckbox;
        private System.Windows.Forms.Button Get_osc1_button;
        private System.Windows.Forms.Button Set_osc1_button;
        private System.Windows.Forms.TextBox Osc1_resync_time_textBox;
        private System.Windows.Forms.Button Get_osc2_button;
        private System.Windows.Forms.Button Set_osc2_button;
        private System.Windows.Forms.TextBox Osc2_resync_time_textBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TrackBar trackBarAbd;
        private System.Windows.Forms.TrackBar trackBarThorax;
        private System.Windows.Forms.Button R2CGetButton;
        private System.Windows.Forms.Button GetMeasTimebutton;
        private System.Windows.Forms.Button SetMeasTimebutton;
        private System.Windows.Forms.TextBox Meas_Time_textBox1;
        private System.Windows.Forms.TextBox CaltextBox;
        private System.Windows.Forms.Button SendStopCalibButton;
        private System.Windows.Forms.Button SendStartTempCalibButton;
        private System.Windows.Forms.Button EndTempCalibbutton;
        private System.Windows.Forms.Button PrintTempCalibStartValuesButton;
        private System.Windows.Forms.Button R1CGetButton;
        private System.Windows.Forms.Button SetR2CButton;
        private System.Windows.Forms.TextBox R2CValuetextBox;
        private System.Windows.Forms.Button SetR1CButton;
        private System.Windows.Forms.TextBox R1CValuetextBox;
        private System.Windows.Forms.Button GetR2Compbutton;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox F2textBox;
        private System.Windows.Forms.Button GetR1Compbutton;
        private System.Windows.Forms.Button R1CompValueButton;
        private System.Windows.Forms.TextBox F1textBox;
        private System.Windows.Forms.Button GetTempCalibButton;
        private System.Windows.Forms.Button SetTempCalibButton;
        private System.Windows.Forms.TextBox TempCalibValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MouseLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage tabLiveAnalysis;
        private System.Windows.Forms.CheckBox Autoloadfilebox;
        private System.Windows.Forms.CheckBox CheckboxAddADC;
        private System.Windows.Forms.CheckBox RawFileCheckbox;
        private System.Windows.Forms.Label Zoomlabel;
        private System.Windows.Forms.TextBox Zoomvalue;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartHistoZoom;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button OpenFileButtonOld;
        private System.Windows.Forms.Button butClearLiveProcessingGraphs;
        private System.Windows.Forms.Button but_StopLiveProcessing;
        private System.Windows.Forms.GroupBox groupBoxFeatures;
        private System.Windows.Forms.RadioButton radioButtonFromApp;
        private System.Windows.Forms.RadioButton radioButtonFromSensor;
        private System.Windows.Forms.Label labelvalDuty;
        private System.Windows.Forms.Label labelvalAsym;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label labelvalDC;
        private System.Windows.Forms.Label labelDC;
        private System.Windows.Forms.Label labelvalQual;
        private System.Windows.Forms.Label labelvalPeriod;
        private System.Windows.Forms.Label labelvalAmp;
        private System.Windows.Forms.Label labelvalBPM;
        private System.Windows.Forms.Label labelQual;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelAmp;
        private System.Windows.Forms.Label labelBPM;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button buttonOpenLive;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Recalcbutton;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TxtboxParameter;
        private System.Windows.Forms.CheckBox checkBox8Hz;
        private System.Windows.Forms.Label Zoomtolabel;
        private System.Windows.Forms.Label Zoomfromlabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_LiveXYZZoom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_LiveXYZ;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox WaveformBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox LowPassFiltercheckBox;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Classes_Zoom;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_LiveZoom;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_LiveClasses;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_LiveData;
        private System.Windows.Forms.Button ToFileBut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Arduino_comboBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox TextBoxOutput;
        private System.Windows.Forms.TextBox UserIDBox;
        private System.Windows.Forms.Button SyncTimeBut;
        private System.Windows.Forms.Button SetUsrBut;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelRTC;
        private System.Windows.Forms.Label labelCharging;
        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.RadioButton radioButton2_5Hz;
        private System.Windows.Forms.RadioButton radioButton10Hz;
        private System.Windows.Forms.RadioButton radioButton5Hz;
        private System.Windows.Forms.Label Lengthlabel;
        private System.Windows.Forms.Label HistoryLengthValueLabel;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button EraseMemBut;
        private System.Windows.Forms.Label SensorInfoLabel;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelCH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label TemperatureVallabel;
        private System.Windows.Forms.Label Temperaturelabel;
        private System.Windows.Forms.Button FindBLEButton;
        private System.Windows.Forms.TextBox textBoxAutoOff10Minutes;
        private System.Windows.Forms.Button buttonAutoOffMinutes;

        /// <summary>
        /// The text the Init tab prompt must match while UsePasswordCheckbox is checked.
        /// </summary>
        private const string Password = "service";
        /// <summary>
        /// The number of points each live chart series keeps; older points are dropped. At 5 Hz the
        /// charts therefore show the last 60 seconds.
        /// </summary>
        private const int LivePoints = 300;
        /// <summary>
        /// Every number exchanged with the sensor or written to a file uses the invariant culture,
        /// so decimals use '.' whatever the Windows locale is.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        /// <summary>
        /// Maps each reply key to the control that shows it. HandleValue writes a KEY=value reply
        /// into that control's Text, and SendNumber reads the same Text back for SET, so a key's
        /// Get and Set buttons share one box.
        /// </summary>
        private readonly Dictionary<string, Control> keyControls;
        /// <summary>
        /// Null while no device is selected. It is opened in Arduino_comboBox1_SelectedIndexChanged
        /// and cleared again in ClosePort.
        /// </summary>
        private SerialPort port;
        /// <summary>
        /// The text after the last newline of the previous read. It is put in front of the next
        /// read, so a line that arrives in two pieces is handled once, whole.
        /// </summary>
        private string partialLine = string.Empty;
        /// <summary>
        /// True while Arduino_comboBox1_Click rebuilds the list. The SelectedIndexChanged events
        /// raised by that rebuild then leave the port alone.
        /// </summary>
        private bool refillingPorts;
        /// <summary>
        /// Mirrors the sensor's LIVE= reply. timer2 skips its polls while it is true, and closing
        /// the form sends STOP.
        /// </summary>
        private bool live;
        /// <summary>
        /// True while a FREQ= reply checks a radio button. This stops FrequencyChanged from echoing
        /// SET FREQ back to the sensor.
        /// </summary>
        private bool settingFrequency;
        /// <summary>
        /// Sequence number of the previous D line. A value of -1 means there is none yet, so the
        /// first sample is not checked for a gap.
        /// </summary>
        private int lastSeq = -1;
        /// <summary>
        /// Counts malformed D lines and sequence gaps since the last Start Live Reading.
        /// </summary>
        private int errorCount;
        /// <summary>
        /// False until the first sample after a start or a Clear. That sample sets ribOffset and
        /// abdOffset, which are then subtracted from every live thorax and abdomen value.
        /// </summary>
        private bool offsetsSet;
        private int ribOffset;
        private int abdOffset;
        /// <summary>
        /// X value of the next live point. It keeps rising while old points are dropped, and Clear
        /// resets it to 0.
        /// </summary>
        private int liveIndex;
        /// <summary>
        /// The open live CSV file, or null when no live file is being written.
        /// </summary>
        private StreamWriter liveFile;
        private string liveFilePath;
        /// <summary>
        /// Rows written to the live file. It is also the time index of the next row, and 0 marks
        /// the next row as the baseline.
        /// </summary>
        private int liveFileRows;
        /// <summary>
        /// Raw R2 of the first live-file row; it is subtracted from every row's thorax column.
        /// </summary>
        private int liveFileR2;
        /// <summary>
        /// Raw R1 of the first live-file row; it is subtracted from every row's abdomen column.
        /// </summary>
        private int liveFileR1;
        /// <summary>
        /// Bytes of the history dump being received. It is null outside an H…END exchange, so R or
        /// END lines that arrive at other times are ignored.
        /// </summary>
        private List<byte> history;
        /// <summary>
        /// Sample rate in Hz from the H line; it gives each history row its time.
        /// </summary>
        private double historyFs;
        /// <summary>
        /// R2 of the first C line after a calibration start; it is the thorax bar's baseline.
        /// </summary>
        private double calR2;
        private double calR1;
        /// <summary>
        /// Set when calibration starts, so that the next C line becomes the baseline.
        /// </summary>
        private bool calFirst;
        /// <summary>
        /// Thorax plus abdomen for each analysis sample. accX, accY and accZ hold the same sample
        /// indices, and AddAnalysisSample keeps the four lists the same length.
        /// </summary>
        private List<double> signal = new List<double>();
        private List<double> accX = new List<double>();
        private List<double> accY = new List<double>();
        private List<double> accZ = new List<double>();
        /// <summary>
        /// Sample rate of the analysis data. It comes from the CSV time column, or otherwise from
        /// the selected frequency.
        /// </summary>
        private double loadedFs = 5;
        /// <summary>
        /// The rate used to turn sample counts into seconds. It is 8 while the 8 Hz box is checked;
        /// otherwise it equals loadedFs.
        /// </summary>
        private double fs = 5;
        /// <summary>
        /// Low-pass output of Recalculate, the same length as signal. Breath detection and the zoom
        /// charts read this array.
        /// </summary>
        private double[] filtered = new double[0];
        /// <summary>
        /// Sample indices of the alternating peaks and troughs found by FindBreaths.
        /// </summary>
        private List<int> extremes = new List<int>();
        /// <summary>
        /// The breaths currently plotted. They come from FindBreaths, or from sensorBreaths during
        /// live processing with "From sensor" checked.
        /// </summary>
        private List<Breath> breaths = new List<Breath>();
        /// <summary>
        /// Breaths rebuilt from the sensor's F lines during live processing.
        /// </summary>
        private List<Breath> sensorBreaths = new List<Breath>();
        /// <summary>
        /// While true, every live sample is appended to the analysis lists and Recalculate runs at
        /// most once per second.
        /// </summary>
        private bool liveProcessing;
        private DateTime lastRecalc;
        /// <summary>
        /// Sample at the centre of the zoom window; -1 means no zoom has been shown since the last
        /// clear.
        /// </summary>
        private int zoomCentre = -1;

        public Form1()
        {
            this.InitializeComponent();
            // Built after InitializeComponent, because the controls it refers to must already
            // exist.
            this.keyControls = new Dictionary<string, Control> { { "ID", this.labelID }, { "SN", this.labelSN }, { "USER", this.labelUser }, { "TIME", this.labelRTC }, { "AUTOOFF", this.textBoxAutoOff10Minutes }, { "LEN", this.HistoryLengthValueLabel }, { "CHARGE", this.labelCH }, { "OSC1", this.Osc1_resync_time_textBox }, { "OSC2", this.Osc2_resync_time_textBox }, { "MEAST", this.Meas_Time_textBox1 }, { "CALTHER", this.TempCalibValue }, { "F1", this.F1textBox }, { "F2", this.F2textBox }, { "R1C", this.R1CValuetextBox }, { "R2C", this.R2CValuetextBox } };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>One breath: sample indices of its first trough, peak and second trough, and its features.</summary>
        private sealed class Breath
        {
            /// <summary>
            /// Sample index of the first trough; it can be negative for sensor breaths that began
            /// before the data started.
            /// </summary>
            public int Start;
            public int Peak;
            public int End;
            /// <summary>
            /// Period is in seconds. Duty is inhale time divided by the period.
            /// </summary>
            public double Period;
            public double Amplitude;
            public double Duty;
            /// <summary>
            /// Inhale time divided by exhale time. For example, a duty of 0.4 gives 0.4 / 0.6 ≈
            /// 0.67.
            /// </summary>
            public double Symmetry;
            public double Asymmetry;
            /// <summary>
            /// Only FindBreaths computes Shape. Sensor breaths keep NaN, and PlotBreaths and
            /// Histogram skip NaN values.
            /// </summary>
            public double Shape = double.NaN;
        }

        /// <summary>
        /// Appends one line to the side log; TextBoxOutput_TextChanged_1 then scrolls it to the
        /// end.
        /// </summary>
        private void Log(string text)
        {
            this.TextBoxOutput.AppendText(text + Environment.NewLine);
        }

        /// <summary>Sends one command line; with no port open it logs "No device connected" and sends nothing.</summary>
        private void Send(string command)
        {
            if (this.port == null || !this.port.IsOpen)
            {
                this.Log("No device connected");
                return;
            }
            // The sensor protocol is one text command per newline-terminated line.
            this.port.Write(command + "\n");
        }

        /// <summary>
        /// Sends the trimmed text without checking its content. Empty or blank text is only logged
        /// and not sent.
        /// </summary>
        private void SendValue(string key, string value)
        {
            if (value.Trim().Length == 0)
            {
                this.Log(key + ": the field is empty");
                return;
            }
            this.Send("SET " + key + "=" + value.Trim());
        }

        /// <summary>SET KEY=value from the key's text box, when it parses as a whole number or a number.</summary>
        private void SendNumber(string key, bool whole)
        {
            string text = this.keyControls[key].Text.Trim();
            // The text is sent as typed after trimming, not re-formatted. With whole set, "12.5"
            // is rejected; otherwise "12.5" is sent and "12,5" is rejected.
            if (whole ? !int.TryParse(text, NumberStyles.Integer, Invariant, out _) : !double.TryParse(text, NumberStyles.Float, Invariant, out _))
            {
                this.Log(key + ": '" + text + "' is not a " + (whole ? "whole number" : "number"));
                return;
            }
            this.Send("SET " + key + "=" + text);
        }

        private int FrequencyTenths()
        {
            // Tenths of a hertz, matching SET FREQ and the FREQ= reply: 25 means 2.5 Hz and 100
            // means 10 Hz. When neither the 2.5 Hz nor the 10 Hz button is checked, the result is
            // 50.
            return this.radioButton2_5Hz.Checked ? 25 : (this.radioButton10Hz.Checked ? 100 : 50);
        }

        private void FrequencyChanged(RadioButton button, int tenths)
        {
            // CheckedChanged fires on the button being unchecked as well, so only the newly
            // checked one sends.
            if (button.Checked && !this.settingFrequency)
            {
                this.Send("SET FREQ=" + tenths);
            }
        }

        private static string DocumentsFile(string prefix, string extension)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            // The name carries the time to the second, e.g. Live_20240101_120000.csv. Two files
            // with the same prefix and extension made within one second get the same name.
            return Path.Combine(folder, prefix + DateTime.Now.ToString("yyyyMMdd_HHmmss", Invariant) + extension);
        }

        private static string CsvHeader(bool adc)
        {
            // Columns are separated by ';', and CSV loading in LoadFile relies on this column
            // order.
            return "Time;Thorax;Abdomen;Sum;AccX;AccY;AccZ" + (adc ? ";ThoraxADC;AbdomenADC" : string.Empty);
        }

        private static string CsvRow(int index, double sampleFs, int r2, int r1, int firstR2, int firstR1, int x, int y, int z, bool adc)
        {
            // Both channels are written relative to the first row's raw values, so each column
            // starts at 0.
            int thorax = r2 - firstR2;
            int abdomen = r1 - firstR1;
            // Time is the row index over the rate. For example, index 12 at 5 Hz gives 2.4 s.
            string row = string.Join(";", (index / sampleFs).ToString(Invariant), thorax, abdomen, thorax + abdomen, x, y, z);
            return adc ? row + ";" + r2 + ";" + r1 : row;
        }

        /// <summary>One 10-byte history record: r2, r1, x, y, z.</summary>
        private static int[] Record(byte[] bytes, int offset)
        {
            // The two channels at offsets 0 and 2 are read as unsigned; the accelerometer axes at
            // 4, 6 and 8 are read as signed. BitConverter reads them in the machine's byte order.
            return new int[] { BitConverter.ToUInt16(bytes, offset), BitConverter.ToUInt16(bytes, offset + 2), BitConverter.ToInt16(bytes, offset + 4), BitConverter.ToInt16(bytes, offset + 6), BitConverter.ToInt16(bytes, offset + 8) };
        }

        private void ClosePort()
        {
            // The timers stop first, so no tick tries to read the port after it is closed.
            this.timer1.Stop();
            this.timer2.Stop();
            if (this.port != null)
            {
                this.port.Close();
                this.port = null;
            }
            this.live = false;
        }

        private void Arduino_comboBox1_Click(object sender, EventArgs e)
        {
            // Rebuilds the list from the ports present now, each time the box is clicked. The
            // previous selection is kept if that port still exists.
            object current = this.Arduino_comboBox1.SelectedItem;
            this.refillingPorts = true;
            this.Arduino_comboBox1.Items.Clear();
            this.Arduino_comboBox1.Items.Add("None");
            this.Arduino_comboBox1.Items.AddRange(SerialPort.GetPortNames());
            if (current != null && this.Arduino_comboBox1.Items.Contains(current))
            {
                this.Arduino_comboBox1.SelectedItem = current;
            }
            this.refillingPorts = false;
        }

        private void Arduino_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A rebuild in progress must not close or reopen the port.
            if (this.refillingPorts)
            {
                return;
            }
            // Any selection change, including choosing the same port again, first closes the
            // current port and stops the timers.
            this.ClosePort();
            string name = this.Arduino_comboBox1.SelectedItem as string;
            if (name == null || name == "None")
            {
                return;
            }
            try
            {
                // The port is opened at 115200 baud, 8 data bits, no parity and one stop bit.
                // FindBLEButton_Click probes ports with the same settings.
                this.port = new SerialPort(name, 115200, Parity.None, 8, StopBits.One);
                this.port.Open();
            }
            catch (Exception ex)
            {
                this.port = null;
                this.Log("Cannot open " + name + ": " + ex.Message);
                // Going back to "None" raises this handler again, which closes nothing further and
                // returns at the "None" check.
                this.Arduino_comboBox1.SelectedIndex = 0;
                return;
            }
            this.Log("Connected to " + name);
            // Text left over from a previous port must not be joined to the new port's first line.
            this.partialLine = string.Empty;
            this.timer1.Start();
            this.timer2.Start();
            // Asks the sensor to report its values, which arrive as KEY=value lines.
            this.Send("INFO");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.port == null || !this.port.IsOpen || this.port.BytesToRead == 0)
            {
                return;
            }
            // For example, a held "D,1,2" followed by a read of ",3\nD," gives "D,1,2,3" to handle
            // now and keeps "D," for the next tick.
            string[] lines = (this.partialLine + this.port.ReadExisting()).Split('\n');
            this.partialLine = lines[lines.Length - 1];
            for (int i = 0; i < lines.Length - 1; i++)
            {
                // Trim also strips a trailing '\r', so lines ending in either "\r\n" or "\n" are
                // accepted.
                this.HandleLine(lines[i].Trim());
            }
        }

        /// <summary>Handles one line from the sensor: KEY=value, ERR, D, F, H, R, END or C.</summary>
        private void HandleLine(string line)
        {
            // The first comma-separated field chooses the handler. A blank line gives "" and is
            // ignored.
            string[] fields = line.Split(',');
            switch (fields[0])
            {
                case "":
                    return;
                case "D":
                    this.HandleSample(fields);
                    return;
                case "F":
                    this.HandleFeatures(fields);
                    return;
                case "H":
                case "R":
                case "END":
                    this.HandleHistory(fields);
                    return;
                case "C":
                    this.HandleCalibration(line, fields);
                    return;
            }
            // "ERR" lines are checked only after the record types above, and before the KEY=value
            // form.
            if (line.StartsWith("ERR", StringComparison.Ordinal))
            {
                this.Log("Sensor refused: " + line.Substring(3).Trim());
                return;
            }
            int equals = line.IndexOf('=');
            // No '=' at all, or '=' as the first character, means there is no key to use.
            if (equals <= 0)
            {
                this.Log("Unknown answer: " + line);
                return;
            }
            this.HandleValue(line.Substring(0, equals), line.Substring(equals + 1));
        }

        private void HandleValue(string key, string value)
        {
            // Any mapped key updates its control first; the switch below adds the extra effects of
            // some keys.
            if (this.keyControls.ContainsKey(key))
            {
                this.keyControls[key].Text = value;
            }
            switch (key)
            {
                case "TEMP":
                    this.TemperatureVallabel.Text = value + " °C";
                    break;
                case "FREQ":
                    this.settingFrequency = true;
                    (value == "25" ? this.radioButton2_5Hz : (value == "100" ? this.radioButton10Hz : this.radioButton5Hz)).Checked = true;
                    this.settingFrequency = false;
                    break;
                case "CALSTART":
                case "CALEND":
                    this.CaltextBox.AppendText(key + ": " + value + Environment.NewLine);
                    break;
                case "LIVE":
                    this.live = value == "1";
                    this.Log(this.live ? "Live reading started" : "Live reading stopped");
                    break;
                case "CAL":
                    // Values other than 1 and 0, such as DONE, are logged as they came.
                    this.Log("Calibration: " + (value == "1" ? "started" : (value == "0" ? "aborted" : value)));
                    if (value == "DONE")
                    {
                        this.CaltextBox.AppendText("Calibration done" + Environment.NewLine);
                        // After a finished calibration, the new compensation values are read back
                        // into their boxes through keyControls.
                        this.Send("GET F1");
                        this.Send("GET F2");
                        this.Send("GET CALTHER");
                    }
                    break;
                default:
                    if (!this.keyControls.ContainsKey(key))
                    {
                        this.Log(key + "=" + value);
                    }
                    break;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.port != null && this.port.IsOpen && !this.live)
            {
                // These three are sent only while not streaming, which keeps the replies out of
                // the sample stream.
                this.Send("GET TIME");
                this.Send("GET CHARGE");
                this.Send("GET TEMP");
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.Send("INFO");
        }

        private void SyncTimeBut_Click(object sender, EventArgs e)
        {
            // Sends the PC's local time, e.g. "SET TIME=2024-01-31 14:05:09".
            this.Send("SET TIME=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Invariant));
        }

        private void SetUsrBut_Click(object sender, EventArgs e)
        {
            this.SendValue("USER", this.UserIDBox.Text);
        }

        private void radioButton2_5Hz_CheckedChanged(object sender, EventArgs e)
        {
            this.FrequencyChanged(this.radioButton2_5Hz, 25);
        }

        private void radioButton5Hz_CheckedChanged(object sender, EventArgs e)
        {
            this.FrequencyChanged(this.radioButton5Hz, 50);
        }

        private void radioButton10Hz_CheckedChanged(object sender, EventArgs e)
        {
            this.FrequencyChanged(this.radioButton10Hz, 100);
        }

        private void buttonAutoOffMinutes_Click(object sender, EventArgs e)
        {
            this.SendNumber("AUTOOFF", true);
        }

        private void EraseMemBut_Click(object sender, EventArgs e)
        {
            this.Send("ERASE");
        }

        /// <summary>Tries each port with GET ID and selects the first that answers with ID= within 1 s.</summary>
        private void FindBLEButton_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the window stops responding for up to about a second per
            // port that does not answer.
            foreach (string name in SerialPort.GetPortNames())
            {
                string answer = string.Empty;
                try
                {
                    using (SerialPort probe = new SerialPort(name, 115200, Parity.None, 8, StopBits.One))
                    {
                        probe.Open();
                        probe.Write("GET ID\n");
                        DateTime end = DateTime.Now.AddSeconds(1);
                        // Putting "\n" in front lets one test match ID= at the very start of the
                        // answer as well as after any newline.
                        while (DateTime.Now < end && !("\n" + answer).Contains("\nID="))
                        {
                            Thread.Sleep(20);
                            // Polls every 20 ms, adding whatever has arrived, until ID= shows up
                            // or the second is over.
                            answer += probe.BytesToRead > 0 ? probe.ReadExisting() : string.Empty;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.Log(name + ": " + ex.Message);
                }
                // The probe port has already been closed by the using block, so the real open
                // below can take the port.
                if (("\n" + answer).Contains("\nID="))
                {
                    // Refreshes the list so the found name is an item. Selecting it then raises
                    // SelectedIndexChanged, which opens the port and sends INFO.
                    this.Arduino_comboBox1_Click(this.Arduino_comboBox1, EventArgs.Empty);
                    this.Log("Sensor found at " + name);
                    this.Arduino_comboBox1.SelectedItem = name;
                    return;
                }
            }
            this.Log("No sensor found");
        }

        private void TextBoxOutput_TextChanged_1(object sender, EventArgs e)
        {
            // Keeps the newest log line in view.
            this.TextBoxOutput.SelectionStart = this.TextBoxOutput.TextLength;
            this.TextBoxOutput.ScrollToCaret();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // STOP goes out before ClosePort, because Send needs the port still open.
            if (this.live)
            {
                this.Send("STOP");
            }
            if (this.liveFile != null)
            {
                this.liveFile.Close();
                this.liveFile = null;
            }
            this.ClosePort();
        }

        private void Send1_Click(object sender, EventArgs e)
        {
            // Resets the counters and the sequence check. Clearing offsetsSet makes the first new
            // sample clear the charts and set new offsets.
            this.errorCount = 0;
            this.BLEErrorCntBox.Text = "0";
            this.lastSeq = -1;
            this.offsetsSet = false;
            this.Send("START");
        }

        private void Send0_Click(object sender, EventArgs e)
        {
            this.Send("STOP");
        }

        private Series[] LiveSeries()
        {
            // The order must match the values array in HandleSample: thorax, abdomen, sum, then X,
            // Y and Z.
            return new[] { this.ChartChannel2.Series[0], this.ChartChannel1.Series[0], this.ChartCombined.Series[0], this.chart_acc.Series["Seriesx"], this.chart_acc.Series["Seriesy"], this.chart_acc.Series["Seriesz"] };
        }

        private void CountError()
        {
            this.errorCount++;
            this.BLEErrorCntBox.Text = this.errorCount.ToString(Invariant);
        }

        /// <summary>D,seq,r2,r1,x,y,z: a live sample for the charts, the live file and live processing.</summary>
        private void HandleSample(string[] fields)
        {
            int[] v = new int[6];
            // A valid line has exactly seven fields and six integers: seq, r2, r1, x, y, z.
            // Anything else counts as one error and is dropped.
            bool valid = fields.Length == 7;
            for (int i = 0; valid && i < 6; i++)
            {
                valid = int.TryParse(fields[i + 1], NumberStyles.Integer, Invariant, out v[i]);
            }
            if (!valid)
            {
                this.CountError();
                return;
            }
            // Sequence numbers wrap at 256, so 0 after 255 is not a gap. A gap is counted, but the
            // sample is still used.
            if (this.lastSeq >= 0 && v[0] != (this.lastSeq + 1) % 256)
            {
                this.CountError();
            }
            this.lastSeq = v[0];
            if (!this.offsetsSet)
            {
                // Clear runs first because it resets offsetsSet; the flag is then set, and this
                // sample becomes the zero point.
                this.buttonClearClick(this, EventArgs.Empty);
                this.offsetsSet = true;
                this.ribOffset = v[1];
                this.abdOffset = v[2];
                this.LiveRibOffsetL.Text = this.ribOffset.ToString(Invariant);
                this.LiveAbdOffsetL.Text = this.abdOffset.ToString(Invariant);
            }
            this.RIP2Box.Text = v[1].ToString(Invariant);
            this.RIP1Box.Text = v[2].ToString(Invariant);
            this.XBox.Text = v[3].ToString(Invariant);
            this.YBox.Text = v[4].ToString(Invariant);
            this.ZBox.Text = v[5].ToString(Invariant);
            // Charts and analysis use values relative to the offsets; the text boxes above show
            // the raw values.
            int thorax = v[1] - this.ribOffset;
            int abdomen = v[2] - this.abdOffset;
            double[] values = { thorax, abdomen, thorax + abdomen, v[3], v[4], v[5] };
            Series[] series = this.LiveSeries();
            for (int i = 0; i < series.Length; i++)
            {
                series[i].Points.AddXY(this.liveIndex, values[i]);
                // Only the oldest point goes, so each series stays at LivePoints once full.
                if (series[i].Points.Count > LivePoints)
                {
                    series[i].Points.RemoveAt(0);
                }
            }
            this.liveIndex++;
            if (this.liveFile != null)
            {
                if (this.liveFileRows == 0)
                {
                    // The first row written to a new live file is its baseline, independent of the
                    // chart offsets.
                    this.liveFileR2 = v[1];
                    this.liveFileR1 = v[2];
                }
                // Row time uses the frequency selected in the form, not a rate reported by the
                // sensor.
                this.liveFile.WriteLine(CsvRow(this.liveFileRows++, this.FrequencyTenths() / 10.0, v[1], v[2], this.liveFileR2, this.liveFileR1, v[3], v[4], v[5], this.CheckboxAddADC.Checked));
            }
            if (this.liveProcessing)
            {
                this.AddAnalysisSample(thorax + abdomen, v[3], v[4], v[5]);
                this.loadedFs = this.FrequencyTenths() / 10.0;
                // Recalculate redraws every analysis chart, so at most one full recalculation per
                // second keeps up with the sample stream.
                if (DateTime.Now - this.lastRecalc >= TimeSpan.FromSeconds(1))
                {
                    this.lastRecalc = DateTime.Now;
                    this.Recalculate();
                }
            }
        }

        /// <summary>F,period ms,amplitude,duty %,asymmetry %: the sensor's features of the breath that just ended.</summary>
        private void HandleFeatures(string[] fields)
        {
            double[] v = new double[4];
            for (int i = 0; i < 4; i++)
            {
                // Four numbers are expected after "F". Any bad field drops the line silently, and
                // it is not counted as an error.
                if (fields.Length != 5 || !double.TryParse(fields[i + 1], NumberStyles.Float, Invariant, out v[i]))
                {
                    return;
                }
            }
            if (!this.liveProcessing)
            {
                return;
            }
            double period = v[0] / 1000;
            double duty = v[2] / 100;
            int end = this.signal.Count;
            // The breath is placed so that it ends at the newest sample. For example, period 4000
            // ms with duty 40 % at 5 Hz and 100 samples gives End 100, Start 100 − 20 = 80 and
            // Peak 100 − round(4·0.6·5) = 88.
            this.sensorBreaths.Add(new Breath { End = end, Start = end - (int)Math.Round(period * this.loadedFs), Peak = end - (int)Math.Round(period * (1 - duty) * this.loadedFs), Period = period, Amplitude = v[1], Duty = duty, Symmetry = duty / (1 - duty), Asymmetry = v[3] / 100 });
        }

        private void buttonClearClick(object sender, EventArgs e)
        {
            foreach (Series series in this.LiveSeries())
            {
                series.Points.Clear();
            }
            this.liveIndex = 0;
            // The next live sample will set new offsets.
            this.offsetsSet = false;
            this.LiveRibOffsetL.Text = "-";
            this.LiveAbdOffsetL.Text = "-";
        }

        private void buttonScale_Click(object sender, EventArgs e)
        {
            foreach (Chart chart in new[] { this.ChartChannel2, this.ChartChannel1, this.ChartCombined, this.chart_acc })
            {
                // Uses only enabled series. An empty chart keeps its current axis range.
                double[] values = chart.Series.Where(s => s.Enabled).SelectMany(s => s.Points.Select(p => p.YValues[0])).ToArray();
                if (values.Length > 0)
                {
                    chart.ChartAreas[0].AxisY.Minimum = values.Min();
                    // Keeps the range at least 1 wide, so a flat signal still gets a valid axis.
                    chart.ChartAreas[0].AxisY.Maximum = Math.Max(values.Max(), values.Min() + 1);
                }
            }
        }

        private void LiveToFileButton_Click(object sender, EventArgs e)
        {
            this.liveFilePath = DocumentsFile("Live_", ".csv");
            // Rows are added by HandleSample as samples arrive. The header's ADC columns follow
            // the checkbox at the time the file was opened.
            this.liveFile = new StreamWriter(this.liveFilePath);
            this.liveFile.WriteLine(CsvHeader(this.CheckboxAddADC.Checked));
            this.liveFileRows = 0;
            this.LiveToFileButton.Enabled = false;
            this.CloseLiveFileBut.Enabled = true;
            this.Log("Writing live data to " + this.liveFilePath);
        }

        private void CloseLiveFileBut_Click(object sender, EventArgs e)
        {
            if (this.liveFile == null)
            {
                return;
            }
            this.liveFile.Close();
            this.liveFile = null;
            this.LiveToFileButton.Enabled = true;
            this.CloseLiveFileBut.Enabled = false;
            this.Log("Closed " + this.liveFilePath + " (" + this.liveFileRows + " samples)");
            // Loads the finished file into the analysis tab when Autoloadfile is checked.
            if (this.Autoloadfilebox.Checked)
            {
                this.LoadFile(this.liveFilePath);
            }
        }

        private void ToFileBut_Click(object sender, EventArgs e)
        {
            // The reply is an H line, R lines and END, which HandleHistory turns into a file.
            this.Send("READ");
        }

        /// <summary>H,start,FREQ,LEN, then R,offset,hex lines, then END: the stored history into a file.</summary>
        private void HandleHistory(string[] fields)
        {
            if (fields[0] == "H" && fields.Length == 4)
            {
                // H fields: start, rate in tenths of a hertz, and length in bytes. For example,
                // "H,0,50,2000" gives 5 Hz and a progress bar of 2000.
                int length = int.Parse(fields[3], Invariant);
                this.historyFs = double.Parse(fields[2], Invariant) / 10;
                this.history = new List<byte>();
                this.progressBar1.Maximum = Math.Max(1, length);
                this.progressBar1.Value = 0;
                this.progressBar1.Visible = length > 0;
                return;
            }
            // R and END lines with no H before them are ignored.
            if (this.history == null)
            {
                return;
            }
            if (fields[0] == "R" && fields.Length == 3)
            {
                // Each two hex digits become one byte in arrival order, e.g. "0A1B" gives 0x0A
                // then 0x1B. A trailing odd digit is skipped.
                for (int i = 0; i + 1 < fields[2].Length; i += 2)
                {
                    this.history.Add(byte.Parse(fields[2].Substring(i, 2), NumberStyles.HexNumber, Invariant));
                }
                this.progressBar1.Value = Math.Min(this.progressBar1.Maximum, this.history.Count);
                return;
            }
            // Any other line while a dump is open, including END or an H or R line with the wrong
            // field count, ends the dump.
            byte[] bytes = this.history.ToArray();
            this.history = null;
            this.progressBar1.Visible = false;
            if (bytes.Length == 0)
            {
                this.Log("No history stored");
                return;
            }
            string path;
            if (this.RawFileCheckbox.Checked)
            {
                path = DocumentsFile("History_", ".bin");
                File.WriteAllBytes(path, bytes);
            }
            else
            {
                path = DocumentsFile("History_", ".csv");
                bool adc = this.CheckboxAddADC.Checked;
                using (StreamWriter writer = new StreamWriter(path))
                {
                    writer.WriteLine(CsvHeader(adc));
                    // Both channel columns are written relative to the first record.
                    int[] first = Record(bytes, 0);
                    // Records are 10 bytes. A trailing part of a record is not written to the CSV.
                    for (int i = 0; i + 10 <= bytes.Length; i += 10)
                    {
                        int[] v = Record(bytes, i);
                        writer.WriteLine(CsvRow(i / 10, this.historyFs, v[0], v[1], first[0], first[1], v[2], v[3], v[4], adc));
                    }
                }
            }
            this.Log("History (" + bytes.Length + " bytes) written to " + path);
            if (this.Autoloadfilebox.Checked)
            {
                this.LoadFile(path);
            }
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt appears each time the Init tab is selected while the box is checked. A
            // wrong or cancelled entry switches back to Live reading, and that second change
            // raises no prompt.
            if (this.tabControl1.SelectedTab == this.tabTempCalib && this.UsePasswordCheckbox.Checked && this.AskPassword() != Password)
            {
                this.Log("Wrong password");
                this.tabControl1.SelectedTab = this.tabLiveReading;
            }
        }

        private string AskPassword()
        {
            using (Form prompt = new Form { Text = "Password", ClientSize = new Size(220, 70), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                TextBox box = new TextBox { Name = "PasswordBox", Location = new Point(10, 10), Width = 200, PasswordChar = '*' };
                Button ok = new Button { Text = "OK", Location = new Point(135, 38), DialogResult = DialogResult.OK };
                prompt.Controls.Add(box);
                prompt.Controls.Add(ok);
                prompt.AcceptButton = ok;
                // Returns null when the dialog is closed without OK, and null never equals the
                // password.
                return prompt.ShowDialog(this) == DialogResult.OK ? box.Text : null;
            }
        }

        private void UsePasswordCheckbox_CheckedChanged_1(object sender, EventArgs e)
        {
            this.Log("Password prompt for the Init tab " + (this.UsePasswordCheckbox.Checked ? "on" : "off"));
        }

        private void tabTempCalib_Click(object sender, EventArgs e)
        {
        }

        private void Get_osc1_button_Click(object sender, EventArgs e)
        {
            this.Send("GET OSC1");
        }

        private void Set_osc1_button_Click(object sender, EventArgs e)
        {
            this.SendNumber("OSC1", true);
        }

        private void Get_osc2_button_Click(object sender, EventArgs e)
        {
            this.Send("GET OSC2");
        }

        private void Set_osc2_button_Click(object sender, EventArgs e)
        {
            this.SendNumber("OSC2", true);
        }

        private void GetMeasTimebutton_Click(object sender, EventArgs e)
        {
            this.Send("GET MEAST");
        }

        private void SetMeasTimebutton_Click(object sender, EventArgs e)
        {
            this.SendNumber("MEAST", true);
        }

        private void GetTempCalibButton_Click(object sender, EventArgs e)
        {
            this.Send("GET CALTHER");
        }

        private void SetTempCalibButton_Click(object sender, EventArgs e)
        {
            this.SendNumber("CALTHER", false);
        }

        private void GetR1Compbutton_Click(object sender, EventArgs e)
        {
            this.Send("GET F1");
        }

        private void SetR1CompValueButton_Click(object sender, EventArgs e)
        {
            this.SendNumber("F1", false);
        }

        private void GetR2Compbutton_Click(object sender, EventArgs e)
        {
            this.Send("GET F2");
        }

        private void SetR2CompValueButton6_Click(object sender, EventArgs e)
        {
            this.SendNumber("F2", false);
        }

        private void R1CGetButtonClick(object sender, EventArgs e)
        {
            this.Send("GET R1C");
        }

        private void R1CSetButton_Click(object sender, EventArgs e)
        {
            this.SendNumber("R1C", true);
        }

        private void R2CGetButton_Click(object sender, MouseEventArgs e)
        {
            this.Send("GET R2C");
        }

        private void R2CSetbuttonClick(object sender, MouseEventArgs e)
        {
            this.SendNumber("R2C", true);
        }

        private void SerialNrClick(object sender, EventArgs e)
        {
            this.SendValue("SN", this.UserIDBox.Text);
        }

        private void WriteSensorIDClick(object sender, EventArgs e)
        {
            this.SendValue("ID", this.UserIDBox.Text);
        }

        private void SendStartTempCalibButton_Click(object sender, EventArgs e)
        {
            // Clears the log, and marks the next C line as the new baseline for the two bars.
            this.CaltextBox.Clear();
            this.calFirst = true;
            this.Send("CALSTART");
        }

        private void SendStopCalibButton_Click(object sender, EventArgs e)
        {
            this.Send("CALSTOP");
        }

        private void PrintTempCalibStartValuesbutton_Click(object sender, EventArgs e)
        {
            this.Send("GET CALSTART");
        }

        private void EndTempCalibbutton_Click(object sender, EventArgs e)
        {
            this.Send("GET CALEND");
        }

        /// <summary>C,temp,r2,r1: calibration progress; the bars show each channel's change since the first C line.</summary>
        private void HandleCalibration(string line, string[] fields)
        {
            double temp, r2, r1;
            // Needs exactly temp, r2 and r1 as numbers; otherwise the line is dropped.
            if (fields.Length != 4 || !double.TryParse(fields[1], NumberStyles.Float, Invariant, out temp) || !double.TryParse(fields[2], NumberStyles.Float, Invariant, out r2) || !double.TryParse(fields[3], NumberStyles.Float, Invariant, out r1))
            {
                return;
            }
            this.CaltextBox.AppendText(line + Environment.NewLine);
            if (this.calFirst)
            {
                this.calFirst = false;
                this.calR2 = r2;
                this.calR1 = r1;
            }
            // The bar shows the change in hundredths of a percent of the baseline, capped at 100.
            // For example, baseline 2000 and reading 2010 give 10000·10/2000 = 50; a change of 1 %
            // or more fills the bar.
            this.trackBarThorax.Value = (int)Math.Min(100, Math.Round(10000 * Math.Abs(r2 - this.calR2) / this.calR2));
            this.trackBarAbd.Value = (int)Math.Min(100, Math.Round(10000 * Math.Abs(r1 - this.calR1) / this.calR1));
        }

        private void tabLiveAnalysis_Click(object sender, EventArgs e)
        {
        }

        private void Zoomlabel_Click(object sender, EventArgs e)
        {
        }

        private void OpenFilebuttonCSV_click(object sender, EventArgs e)
        {
            this.OpenWithDialog("CSV files (*.csv)|*.csv|All files (*.*)|*.*");
        }

        private void OpenFilebuttonOld_click(object sender, EventArgs e)
        {
            this.OpenWithDialog("Old format (*.bin)|*.bin|All files (*.*)|*.*");
        }

        private void OpenWithDialog(string filter)
        {
            // Both buttons lead to LoadFile, which picks the format from the extension rather than
            // from the filter chosen.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter, InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.LoadFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Leaves filtered, breaths and the charts alone; they change at the next Recalculate or
        /// clear.
        /// </summary>
        private void ClearAnalysisData()
        {
            this.signal.Clear();
            this.accX.Clear();
            this.accY.Clear();
            this.accZ.Clear();
            this.sensorBreaths.Clear();
        }

        private void AddAnalysisSample(double sum, double x, double y, double z)
        {
            this.signal.Add(sum);
            this.accX.Add(x);
            this.accY.Add(y);
            this.accZ.Add(z);
        }

        /// <summary>Loads a CSV file or an old-format .bin file into the analysis data and recalculates.</summary>
        private void LoadFile(string path)
        {
            // The old data is cleared before reading. If a read fails, samples read before the
            // failing row stay in the lists and no recalculation runs.
            this.ClearAnalysisData();
            try
            {
                if (path.EndsWith(".bin", StringComparison.OrdinalIgnoreCase))
                {
                    byte[] bytes = File.ReadAllBytes(path);
                    // first is the baseline record. It stays null only when the file is shorter
                    // than one record, and then the loop does not run.
                    int[] first = bytes.Length >= 10 ? Record(bytes, 0) : null;
                    for (int i = 0; i + 10 <= bytes.Length; i += 10)
                    {
                        int[] v = Record(bytes, i);
                        // The analysis signal is the thorax plus abdomen change since the first
                        // record, as in the CSV Sum column.
                        this.AddAnalysisSample(v[0] - first[0] + v[1] - first[1], v[2], v[3], v[4]);
                    }
                    this.loadedFs = this.FrequencyTenths() / 10.0;
                }
                else
                {
                    List<double> times = new List<double>();
                    // Skips the header line and blank lines. Any cell that is not a number throws
                    // and ends the load.
                    foreach (string row in File.ReadLines(path).Skip(1).Where(r => r.Trim().Length > 0))
                    {
                        double[] v = row.Split(';').Select(c => double.Parse(c, Invariant)).ToArray();
                        times.Add(v[0]);
                        // Columns 3 to 6 are Sum, AccX, AccY and AccZ, as written by CsvRow.
                        this.AddAnalysisSample(v[3], v[4], v[5], v[6]);
                    }
                    // The rate comes from the first two times, e.g. 0 and 0.2 give 5 Hz. When that
                    // is not possible, the selected frequency is used.
                    this.loadedFs = times.Count > 1 && times[1] > times[0] ? 1 / (times[1] - times[0]) : this.FrequencyTenths() / 10.0;
                }
            }
            catch (Exception ex)
            {
                this.Log("Cannot read " + path + ": " + ex.Message);
                return;
            }
            this.Log("Loaded " + this.signal.Count + " samples from " + path);
            this.Recalculate();
        }

        /// <summary>Filters the signal, finds its breaths and fills the analysis charts; false when p_lpf_div is not 1..4.</summary>
        private bool Recalculate()
        {
            int divisor = 1;
            // With the filter off, divisor stays 1 and the filter passes the signal through
            // unchanged.
            if (this.LowPassFiltercheckBox.Checked && (!int.TryParse(this.TxtboxParameter.Text, NumberStyles.Integer, Invariant, out divisor) || divisor < 1 || divisor > 4))
            {
                this.Log("p_lpf_div must be a whole number from 1 to 4");
                return false;
            }
            // 8 Hz overrides only fs; loadedFs is kept, so unchecking the box goes back to the
            // file's rate.
            this.fs = this.checkBox8Hz.Checked ? 8 : this.loadedFs;
            int n = this.signal.Count;
            this.filtered = new double[n];
            for (int i = 0; i < n; i++)
            {
                // First-order low-pass filter: each output moves 1/divisor of the way to the new
                // sample. With divisor 3, a previous output of 0 and a sample of 9 give 3.
                this.filtered[i] = i == 0 ? this.signal[0] : this.filtered[i - 1] + (this.signal[i] - this.filtered[i - 1]) / divisor;
            }
            this.FindBreaths();
            if (this.liveProcessing && this.radioButtonFromSensor.Checked)
            {
                // Sensor breaths replace the detected ones, but extremes still come from the
                // filtered signal, so the zoom's peak markers stay.
                this.breaths = this.sensorBreaths.ToList();
            }
            Plot(this.chart_LiveData.Series["RIPdata"], 0, n, i => this.filtered[i]);
            PlotBreaths(this.chart_LiveData.Series["period"], this.breaths, b => b.Period);
            PlotBreaths(this.chart_LiveData.Series["amplitude"], this.breaths, b => b.Amplitude);
            PlotBreaths(this.chart_LiveData.Series["symmetry"], this.breaths, b => b.Symmetry);
            PlotBreaths(this.chart_LiveClasses.Series["Shape"], this.breaths, b => b.Shape);
            PlotBreaths(this.chart_LiveClasses.Series["asymmetry"], this.breaths, b => b.Asymmetry);
            PlotBreaths(this.chart_LiveClasses.Series["duty"], this.breaths, b => b.Duty);
            this.PlotAcceleration(this.chart_LiveXYZ, 0, n);
            if (this.zoomCentre >= 0)
            {
                // Keeps an open zoom window in step with the new data.
                this.ShowZoom(this.zoomCentre);
            }
            return true;
        }

        private double ShapePower()
        {
            // The combo index picks the exponent: none or "Cosinus" gives 1, and index 2 gives
            // 2.0.
            return 1 + 0.5 * Math.Max(0, this.WaveformBox1.SelectedIndex);
        }

        /// <summary>The reference breath ((1 - cos 2 pi j/length) / 2)^p at sample j of a breath length samples long.</summary>
        private double Reference(int j, int length)
        {
            // It is 0 at both ends of the breath and 1 halfway: at j = length/2, cos π = −1, so
            // the base is 1 for any power.
            return Math.Pow((1 - Math.Cos(2 * Math.PI * j / length)) / 2, this.ShapePower());
        }

        /// <summary>Extremes with hysteresis of half a standard deviation, then one breath per trough, peak, trough.</summary>
        private void FindBreaths()
        {
            double[] y = this.filtered;
            this.extremes = new List<int>();
            this.breaths = new List<Breath>();
            // Fewer than three samples cannot contain a trough-peak-trough.
            if (y.Length < 3)
            {
                return;
            }
            double mean = y.Average();
            // The hysteresis h is half the population standard deviation of the filtered signal,
            // so a turn must drop or rise by h before it counts.
            double h = 0.5 * Math.Sqrt(y.Sum(v => (v - mean) * (v - mean)) / y.Length);
            List<bool> isPeak = new List<bool>();
            int high = 0;
            int low = 0;
            int direction = 0;
            for (int i = 1; i < y.Length; i++)
            {
                // high and low follow the running maximum and minimum in the current direction.
                // Direction 0 at the start follows both.
                if (direction >= 0 && y[i] > y[high])
                {
                    high = i;
                }
                if (direction <= 0 && y[i] < y[low])
                {
                    low = i;
                }
                // A fall of more than h below the running high fixes that high as a peak and
                // starts looking for a trough from here. Because of the else, one sample records
                // at most one extreme. Example with h = 1 on 0,2,4,2,0: at sample 1 the rise past
                // 0 + 1 fixes trough 0, and at sample 3 the drop below 4 − 1 fixes peak 2.
                if (direction >= 0 && y[i] < y[high] - h)
                {
                    this.extremes.Add(high);
                    isPeak.Add(true);
                    direction = -1;
                    low = i;
                }
                else if (direction <= 0 && y[i] > y[low] + h)
                {
                    this.extremes.Add(low);
                    isPeak.Add(false);
                    direction = 1;
                    high = i;
                }
            }
            // Each breath starts at a trough and uses the next peak and trough. Extremes
            // alternate, so one trough-peak-trough is taken per trough, and troughs with no
            // following pair are left out.
            for (int k = 0; k + 2 < this.extremes.Count; k++)
            {
                if (isPeak[k])
                {
                    continue;
                }
                int start = this.extremes[k];
                int peak = this.extremes[k + 1];
                int end = this.extremes[k + 2];
                // Example at 5 Hz with troughs at 10 and 40 and the peak at 25: period 6 s, inhale
                // 3 s, duty 0.5 and symmetry 1.
                double period = (end - start) / this.fs;
                double ti = (peak - start) / this.fs;
                // Height of the peak above the midpoint of its troughs. For example, troughs at 2
                // and 4 with a peak at 10 give 7, and asymmetry (4 − 2)/7 ≈ 0.29.
                double amplitude = y[peak] - (y[start] + y[end]) / 2;
                // The reference has one value per sample from start to end inclusive, matching the
                // slice it is correlated with.
                double[] reference = Enumerable.Range(0, end - start + 1).Select(j => this.Reference(j, end - start)).ToArray();
                this.breaths.Add(new Breath { Start = start, Peak = peak, End = end, Period = period, Amplitude = amplitude, Duty = ti / period, Symmetry = ti / (period - ti), Asymmetry = (y[end] - y[start]) / amplitude, Shape = Correlation(y.Skip(start).Take(end - start + 1).ToArray(), reference) });
            }
        }

        private static double Correlation(double[] a, double[] b)
        {
            double meanA = a.Average();
            double meanB = b.Average();
            double sab = 0, saa = 0, sbb = 0;
            for (int i = 0; i < a.Length; i++)
            {
                sab += (a[i] - meanA) * (b[i] - meanB);
                saa += (a[i] - meanA) * (a[i] - meanA);
                sbb += (b[i] - meanB) * (b[i] - meanB);
            }
            // Pearson correlation of equal-length arrays. A constant input gives 0 instead of
            // dividing by zero.
            return saa > 0 && sbb > 0 ? sab / Math.Sqrt(saa * sbb) : 0;
        }

        private static void Plot(Series series, int from, int to, Func<int, double> value)
        {
            series.Points.Clear();
            for (int i = from; i < to; i++)
            {
                // The X value is the sample index, so every series shares one index axis.
                series.Points.AddXY(i, value(i));
            }
        }

        private static void PlotBreaths(Series series, IEnumerable<Breath> breaths, Func<Breath, double> value)
        {
            series.Points.Clear();
            // Each breath is plotted at its End sample, and breaths whose value is NaN are
            // skipped.
            foreach (Breath breath in breaths.Where(b => !double.IsNaN(value(b))))
            {
                series.Points.AddXY(breath.End, value(breath));
            }
        }

        private void PlotAcceleration(Chart chart, int from, int to)
        {
            // Total_AC is the magnitude minus its mean over all loaded samples, not just the
            // plotted range. The mean is 0 when there is no data.
            double mean = this.signal.Count == 0 ? 0 : Enumerable.Range(0, this.accX.Count).Average(i => this.Magnitude(i));
            Plot(chart.Series["Xdata"], from, to, i => this.accX[i]);
            Plot(chart.Series["Ydata"], from, to, i => this.accY[i]);
            Plot(chart.Series["Zdata"], from, to, i => this.accZ[i]);
            Plot(chart.Series["Total_AC"], from, to, i => this.Magnitude(i) - mean);
        }

        private double Magnitude(int i)
        {
            return Math.Sqrt(this.accX[i] * this.accX[i] + this.accY[i] * this.accY[i] + this.accZ[i] * this.accZ[i]);
        }

        private void ChartLiveData_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.filtered.Length > 0)
            {
                // Converts the mouse X pixel to an axis value, which is a sample index. ShowZoom
                // clamps it into range.
                this.ShowZoom((int)Math.Round(this.chart_LiveData.ChartAreas[0].AxisX.PixelPositionToValue(e.X)));
            }
        }

        private void Zoomvalue_TextChanged(object sender, EventArgs e)
        {
            int length;
            // Only redraws a zoom that is already shown; a length that does not parse, or is not
            // positive, is ignored.
            if (int.TryParse(this.Zoomvalue.Text, NumberStyles.Integer, Invariant, out length) && length > 0 && this.zoomCentre >= 0)
            {
                this.ShowZoom(this.zoomCentre);
            }
        }

        /// <summary>Shows the window of Zoomvalue samples centred on a sample, with its breaths and their averages.</summary>
        private void ShowZoom(int centre)
        {
            int length;
            int n = this.filtered.Length;
            if (n == 0 || !int.TryParse(this.Zoomvalue.Text, NumberStyles.Integer, Invariant, out length) || length <= 0)
            {
                return;
            }
            // The window is centred on the sample but kept inside the data. For example, with n =
            // 1000 and length 500, centre 100 gives 0..500 and centre 900 gives 500..1000. When n
            // < length, the window is the whole signal.
            this.zoomCentre = Math.Max(0, Math.Min(n - 1, centre));
            int from = Math.Max(0, Math.Min(n - length, this.zoomCentre - length / 2));
            int to = Math.Min(n, from + length);
            double[] y = this.filtered;
            // A breath belongs to the window when its peak is inside it.
            List<Breath> shown = this.breaths.Where(b => b.Peak >= from && b.Peak < to).ToList();
            Series cursor = this.chart_LiveData.Series["Serie_tocursor"];
            cursor.Points.Clear();
            // Draws a box around the window on the live data chart, 0 to 30 on the secondary axis.
            cursor.Points.AddXY(from, 0);
            cursor.Points.AddXY(from, 30);
            cursor.Points.AddXY(to - 1, 30);
            cursor.Points.AddXY(to - 1, 0);
            Plot(this.chart_LiveZoom.Series["raw"], from, to, i => this.signal[i]);
            Plot(this.chart_LiveZoom.Series["filtered"], from, to, i => y[i]);
            Series peaks = this.chart_LiveZoom.Series["peaks"];
            peaks.Points.Clear();
            foreach (int i in this.extremes.Where(i => i >= from && i < to))
            {
                peaks.Points.AddXY(i, y[i]);
            }
            PlotBreaths(this.chart_LiveZoom.Series["amplitude"], shown, b => b.Amplitude);
            PlotBreaths(this.chart_LiveZoom.Series["period"], shown, b => b.Period);
            PlotBreaths(this.chart_LiveZoom.Series["symmetry"], shown, b => b.Symmetry);
            Plot(this.chart_Classes_Zoom.Series["Series1"], from, to, i => y[i]);
            Series fitted = this.chart_Classes_Zoom.Series["Series2"];
            fitted.Points.Clear();
            // Sensor breaths can reach outside the data, so only those fully inside it are fitted.
            foreach (Breath b in shown.Where(b => b.Start >= 0 && b.End < n))
            {
                for (int j = 0; j <= b.End - b.Start; j++)
                {
                    // The fitted curve is a straight line between the two troughs plus the
                    // amplitude times the reference shape.
                    fitted.Points.AddXY(b.Start + j, y[b.Start] + (y[b.End] - y[b.Start]) * j / (b.End - b.Start) + b.Amplitude * this.Reference(j, b.End - b.Start));
                }
            }
            PlotBreaths(this.chart_Classes_Zoom.Series["Series3"], shown, b => b.Shape);
            PlotBreaths(this.chart_Classes_Zoom.Series["Asymm"], shown, b => b.Asymmetry);
            PlotBreaths(this.chart_Classes_Zoom.Series["Duty"], shown, b => b.Duty);
            this.PlotAcceleration(this.chart_LiveXYZZoom, from, to);
            Histogram(this.ChartHistoZoom.Series["Shape"], shown.Select(b => b.Shape), 0, 1);
            Histogram(this.ChartHistoZoom.Series["asymmetry"], shown.Select(b => b.Asymmetry), -1, 1);
            Histogram(this.ChartHistoZoom.Series["duty"], shown.Select(b => b.Duty), 0, 1);
            // Window bounds are shown in seconds at fs.
            this.Zoomfromlabel.Text = (from / this.fs).ToString("0.0", Invariant) + " s";
            this.Zoomtolabel.Text = (to / this.fs).ToString("0.0", Invariant) + " s";
            this.labelvalBPM.Text = Average(shown, b => 60 / b.Period, "0.0");
            this.labelvalAmp.Text = Average(shown, b => b.Amplitude, "0.0");
            this.labelvalPeriod.Text = Average(shown, b => b.Period, "0.00");
            // Quality is the share of shown breaths whose shape correlation is at least 0.9;
            // sensor breaths, which have a NaN shape, count as misses.
            this.labelvalQual.Text = shown.Count == 0 ? "-" : (100.0 * shown.Count(b => b.Shape >= 0.9) / shown.Count).ToString("0", Invariant) + " %";
            // DC is the mean of the filtered signal across the window; the window always holds at
            // least one sample here.
            this.labelvalDC.Text = Enumerable.Range(from, to - from).Average(i => y[i]).ToString("0.0", Invariant);
            this.labelvalAsym.Text = Average(shown, b => b.Asymmetry, "0.00");
            this.labelvalDuty.Text = Average(shown, b => b.Duty, "0.00");
        }

        private static string Average(List<Breath> breaths, Func<Breath, double> value, string format)
        {
            // Returns "-" when there are no breaths instead of averaging an empty list.
            return breaths.Count == 0 ? "-" : breaths.Average(value).ToString(format, Invariant);
        }

        /// <summary>The number of values in each tenth of the range from low to high.</summary>
        private static void Histogram(Series series, IEnumerable<double> values, double low, double high)
        {
            int[] counts = new int[10];
            foreach (double v in values.Where(v => !double.IsNaN(v)))
            {
                // Values are clamped into the ten bins. For example, over −1..1, 0.3 gives
                // floor(6.5) = bin 6, and 1 gives 10, which is clamped to 9.
                counts[Math.Max(0, Math.Min(9, (int)Math.Floor((v - low) / (high - low) * 10)))]++;
            }
            Plot(series, 0, 10, i => counts[i]);
        }

        private void Recalcbutton_Click(object sender, EventArgs e)
        {
            this.Recalculate();
        }

        private void WaveformBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Recalculate();
        }

        private void checkBox8Hz_CheckedChanged(object sender, EventArgs e)
        {
            this.Recalculate();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Clears every analysis chart and label but keeps the data, so ReCalc can draw it
            // again.
            foreach (Chart chart in new[] { this.chart_LiveData, this.chart_LiveClasses, this.chart_LiveXYZ, this.chart_LiveZoom, this.chart_Classes_Zoom, this.chart_LiveXYZZoom, this.ChartHistoZoom })
            {
                foreach (Series series in chart.Series)
                {
                    series.Points.Clear();
                }
            }
            foreach (Label label in new[] { this.labelvalBPM, this.labelvalAmp, this.labelvalPeriod, this.labelvalQual, this.labelvalDC, this.labelvalAsym, this.labelvalDuty })
            {
                label.Text = "-";
            }
            // Setting this to −1 stops Recalculate from reopening the zoom until the mouse moves
            // over the chart again.
            this.zoomCentre = -1;
        }

        private void Button_OpenLive(object sender, EventArgs e)
        {
            this.liveProcessing = true;
            // Live samples are taken at the frequency selected now.
            this.loadedFs = this.FrequencyTenths() / 10.0;
            this.Log("Live processing started");
        }

        private void ButClearLiveProcessingGraphs_Click(object sender, EventArgs e)
        {
            // Restarts live processing on empty data: the data first, then the charts, then
            // processing starts again.
            this.ClearAnalysisData();
            this.Button1_Click(sender, e);
            this.Button_OpenLive(sender, e);
        }

        private void But_StopLiveProcessing_Click(object sender, EventArgs e)
        {
            // Samples stop being added, but the collected data and charts stay.
            this.liveProcessing = false;
            this.Log("Live processing stopped");
        }

    }

}
