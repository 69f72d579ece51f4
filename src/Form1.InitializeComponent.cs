using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SIMFSO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Suspends layout on each container first; setup continues in the six methods called at
        /// the end, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelSunOrientation = new System.Windows.Forms.Panel();
            this.groupBoxRemoteSunIrradiation = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelRemoteSunIrradiation = new System.Windows.Forms.Label();
            this.richTextBoxRemoteSunIrradiation = new System.Windows.Forms.RichTextBox();
            this.groupBoxLocalSunIrradiation = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelLocalSunIrradiation = new System.Windows.Forms.Label();
            this.richTextBoxLocalSunIrradiation = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxUtc = new System.Windows.Forms.TextBox();
            this.label_Sun_Calendar = new System.Windows.Forms.Label();
            this.labelSelectedDay = new System.Windows.Forms.Label();
            this.textBoxSelectedDay = new System.Windows.Forms.TextBox();
            this.labelCursorC2 = new System.Windows.Forms.Label();
            this.checkBoxHoursToLowest = new System.Windows.Forms.CheckBox();
            this.labelCursorC1 = new System.Windows.Forms.Label();
            this.dateTimePickerCursor2 = new System.Windows.Forms.DateTimePicker();
            this.checkBoxHoursToHighest = new System.Windows.Forms.CheckBox();
            this.dateTimePickerCursor1 = new System.Windows.Forms.DateTimePicker();
            this.checkBoxShowCursors = new System.Windows.Forms.CheckBox();
            this.checkBoxShowTime = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label_Sun_chart = new System.Windows.Forms.Label();
            this.monthCalendarSun = new System.Windows.Forms.MonthCalendar();
            this.labelLowestPosOfTheSun = new System.Windows.Forms.Label();
            this.labelHighestPosOfTheSun = new System.Windows.Forms.Label();
            this.textBoxHighestPosOfTheSun = new System.Windows.Forms.TextBox();
            this.textBoxLowestPosOfTheSun = new System.Windows.Forms.TextBox();
            this.chartSun = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBoxSunRemoteTransceiver = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelRemoteAzimuth = new System.Windows.Forms.Label();
            this.textBoxRemoteAzimuth = new System.Windows.Forms.TextBox();
            this.labelSunRemoteTransceiver = new System.Windows.Forms.Label();
            this.labelRemoteAngleOfView = new System.Windows.Forms.Label();
            this.textBoxRemoteAngleOfView = new System.Windows.Forms.TextBox();
            this.labelRemoteElevation = new System.Windows.Forms.Label();
            this.textBoxRemoteElevation = new System.Windows.Forms.TextBox();
            this.groupBoxSunLocalTransceiver = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelLocalTransceiver = new System.Windows.Forms.Label();
            this.labelLocalElevation = new System.Windows.Forms.Label();
            this.textBoxLocalAzimuth = new System.Windows.Forms.TextBox();
            this.textBoxLocalElevation = new System.Windows.Forms.TextBox();
            this.labelLocalAzimuth = new System.Windows.Forms.Label();
            this.textBoxLocalAngleOfView = new System.Windows.Forms.TextBox();
            this.labelLocalAngleOfView = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.panelWindowControl = new System.Windows.Forms.Panel();
            this.labelApplicationName = new System.Windows.Forms.Label();
            this.buttonMaximize = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_Transmitter = new System.Windows.Forms.GroupBox();
            this.pictureBoxRedMarkerLocal = new System.Windows.Forms.PictureBox();
            this.labelAltitudeLocal = new System.Windows.Forms.Label();
            this.textBoxAltitudeLocal = new System.Windows.Forms.TextBox();
            this.labelGPSCoordinatesTX = new System.Windows.Forms.Label();
            this.radioButtonPutLocal = new System.Windows.Forms.RadioButton();
            this.panel_Line_Tx = new System.Windows.Forms.Panel();
            this.labelLongitudeLocal = new System.Windows.Forms.Label();
            this.labelLatitudeLocal = new System.Windows.Forms.Label();
            this.textBoxLatitudeLocal = new System.Windows.Forms.TextBox();
            this.textBoxLongitudeLocal = new System.Windows.Forms.TextBox();
            this.labelLocalFso = new System.Windows.Forms.Label();
            this.groupBox_Receiver = new System.Windows.Forms.GroupBox();
            this.pictureBoxRemote = new System.Windows.Forms.PictureBox();
            this.textBoxAltitudeRemote = new System.Windows.Forms.TextBox();
            this.labelAltitudeRemote = new System.Windows.Forms.Label();
            this.radioButtonPutRemote = new System.Windows.Forms.RadioButton();
            this.labelGPSCoordinatesRX = new System.Windows.Forms.Label();
            this.panel_Line_Rx = new System.Windows.Forms.Panel();
            this.textBoxLongitudeRemote = new System.Windows.Forms.TextBox();
            this.labelRemoteFso = new System.Windows.Forms.Label();
            this.textBoxLatitudeRemote = new System.Windows.Forms.TextBox();
            this.labelLatitudeRemote = new System.Windows.Forms.Label();
            this.labelLongitudeRemote = new System.Windows.Forms.Label();
            this.label1_location = new System.Windows.Forms.Label();
            this.panel_Line = new System.Windows.Forms.Panel();
            this.groupBox_Distance = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxLocationEnohd = new System.Windows.Forms.TextBox();
            this.labelLocationEnohd = new System.Windows.Forms.Label();
            this.textBoxLocationNohd = new System.Windows.Forms.TextBox();
            this.labelLocationNohd = new System.Windows.Forms.Label();
            this.labelCalculatedDistance = new System.Windows.Forms.Label();
            this.panel_Line_Distance = new System.Windows.Forms.Panel();
            this.labelDistance = new System.Windows.Forms.Label();
            this.textBoxDistance = new System.Windows.Forms.TextBox();
            this.checkBoxShowNOHD = new System.Windows.Forms.CheckBox();
            this.checkBoxShowENOHD = new System.Windows.Forms.CheckBox();
            this.checkBoxShowLineOfSight = new System.Windows.Forms.CheckBox();
            this.textBoxMapMode = new System.Windows.Forms.TextBox();
            this.panelLocation = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MainMap = new GMap.NET.WindowsForms.GMapControl();
            this.textBoxENOHD = new System.Windows.Forms.TextBox();
            this.labelHalfWidthBeam = new System.Windows.Forms.Label();
            this.textBoxHalfWidthBeam = new System.Windows.Forms.TextBox();
            this.labelDuty = new System.Windows.Forms.Label();
            this.textBoxDuty = new System.Windows.Forms.TextBox();
            this.labelMeasuredPowerCond1 = new System.Windows.Forms.Label();
            this.textBoxMeasuredPowerCond1 = new System.Windows.Forms.TextBox();
            this.labeMeasuredPowerCond3 = new System.Windows.Forms.Label();
            this.textBoxMeasuredPowerCond3 = new System.Windows.Forms.TextBox();
            this.labelLensDOfTrackingDev = new System.Windows.Forms.Label();
            this.textBoxLensDOfTrackingDev = new System.Windows.Forms.TextBox();
            this.labelNOHD = new System.Windows.Forms.Label();
            this.textBoxNOHD = new System.Windows.Forms.TextBox();
            this.labelENOHD = new System.Windows.Forms.Label();
            this.label_safety = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelClass = new System.Windows.Forms.Label();
            this.textBoxClass = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelConditions = new System.Windows.Forms.TableLayoutPanel();
            this.labelTableDistanceCond3 = new System.Windows.Forms.Label();
            this.labelTableWavelength = new System.Windows.Forms.Label();
            this.labelTableWavelength700_1400 = new System.Windows.Forms.Label();
            this.labelTableWavelength1400_1800 = new System.Windows.Forms.Label();
            this.labelTableApertureCond1 = new System.Windows.Forms.Label();
            this.labelTableCondition1 = new System.Windows.Forms.Label();
            this.labelTableCondition3 = new System.Windows.Forms.Label();
            this.labelTableDistanceCond1 = new System.Windows.Forms.Label();
            this.labelTableApertureCond3 = new System.Windows.Forms.Label();
            this.labelTable4 = new System.Windows.Forms.Label();
            this.labelTable5 = new System.Windows.Forms.Label();
            this.labelTable6 = new System.Windows.Forms.Label();
            this.labelTable7 = new System.Windows.Forms.Label();
            this.labelTable8 = new System.Windows.Forms.Label();
            this.labelTable9 = new System.Windows.Forms.Label();
            this.labelTable10 = new System.Windows.Forms.Label();
            this.labelTable11 = new System.Windows.Forms.Label();
            this.comboBoxLocationType = new System.Windows.Forms.ComboBox();
            this.labelLocationType = new System.Windows.Forms.Label();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.labelRequirements = new System.Windows.Forms.Label();
            this.panelSafety = new System.Windows.Forms.Panel();
            this.groupBox_Safety_area = new System.Windows.Forms.GroupBox();
            this.panel_Safety_area = new System.Windows.Forms.Panel();
            this.labelgroup_Safety_area = new System.Windows.Forms.Label();
            this.pictureBoxDistances = new System.Windows.Forms.PictureBox();
            this.pictureBoxIpsSystem1M2M = new System.Windows.Forms.PictureBox();
            this.pictureBoxIpsSystem3R = new System.Windows.Forms.PictureBox();
            this.pictureBoxTransmitterRoofEdge = new System.Windows.Forms.PictureBox();
            this.textBoxRestriction = new System.Windows.Forms.TextBox();
            this.groupBox_Safety_calculated = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labelMpe = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMpe = new System.Windows.Forms.TextBox();
            this.labelSafetyAngularWidthOfBeam = new System.Windows.Forms.Label();
            this.textBoxSafetyAngularWidth1e = new System.Windows.Forms.TextBox();
            this.labelSafetyTxPower = new System.Windows.Forms.Label();
            this.textBoxSafetyTxPower = new System.Windows.Forms.TextBox();
            this.panel_Safety_calculated = new System.Windows.Forms.Panel();
            this.label_Safety_calculated = new System.Windows.Forms.Label();
            this.groupBox_Safety_measured = new System.Windows.Forms.GroupBox();
            this.panel_Safety_measured = new System.Windows.Forms.Panel();
            this.label_Safety_measured = new System.Windows.Forms.Label();
            this.groupBox_Safety_parameters = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_Safety_parameters = new System.Windows.Forms.Panel();
            this.label_Safety_parameters = new System.Windows.Forms.Label();
            this.groupBox_Parameters_TX = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel_Parameters_TX = new System.Windows.Forms.Panel();
            this.label_Parameters_tx = new System.Windows.Forms.Label();
            this.textBoxWavelength = new System.Windows.Forms.TextBox();
            this.labelWavelength = new System.Windows.Forms.Label();
            this.textBoxTransmitterPowerMW = new System.Windows.Forms.TextBox();
            this.labelTransmitterPowerMW = new System.Windows.Forms.Label();
            this.textBoxAttenuationSourceLens = new System.Windows.Forms.TextBox();
            this.labelTXAttenuationSourceLens = new System.Windows.Forms.Label();
            this.textBoxTXLensAttenuation = new System.Windows.Forms.TextBox();
            this.labelTXLensAttenuation = new System.Windows.Forms.Label();
            this.textBoxTXCoverGlassAtt = new System.Windows.Forms.TextBox();
            this.labelTXCoverGlassAtt = new System.Windows.Forms.Label();
            this.textBoxTXDiameterOfLens = new System.Windows.Forms.TextBox();
            this.labelTXDiameterOfLens = new System.Windows.Forms.Label();
            this.textBoxTXAngularWidth = new System.Windows.Forms.TextBox();
            this.labelTXAngularWidth = new System.Windows.Forms.Label();
            this.textBoxTransmitterPower = new System.Windows.Forms.TextBox();
            this.labelTransmitterPower = new System.Windows.Forms.Label();
            this.groupBox_Parameters_RX = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxRxAngleOfView = new System.Windows.Forms.TextBox();
            this.labelRxAngleOfView = new System.Windows.Forms.Label();
            this.panel_Parameters_RX = new System.Windows.Forms.Panel();
            this.label_Parameters_RX = new System.Windows.Forms.Label();
            this.textBoxRXDiameterOfLens = new System.Windows.Forms.TextBox();
            this.labelRXDiameterOfLens = new System.Windows.Forms.Label();
            this.textBoxRXLensAttenuation = new System.Windows.Forms.TextBox();
            this.labelRXLensAttenuation = new System.Windows.Forms.Label();
            this.textBoxRxSensitivityThreshold = new System.Windows.Forms.TextBox();
            this.labelRXMinDetPower = new System.Windows.Forms.Label();
            this.textBoxRXDynamic = new System.Windows.Forms.TextBox();
            this.labelRXDynamic = new System.Windows.Forms.Label();
            this.textBoxPointingErrorAtt = new System.Windows.Forms.TextBox();
            this.labelPointingErrorAtt = new System.Windows.Forms.Label();
            this.groupBox_Parameters_prop = new System.Windows.Forms.GroupBox();
            this.panel_Parameters_prop = new System.Windows.Forms.Panel();
            this.label_Parameters_prop = new System.Windows.Forms.Label();
            this.labelTurbAtt = new System.Windows.Forms.Label();
            this.textBoxTurbAtt = new System.Windows.Forms.TextBox();
            this.labelPartAtt = new System.Windows.Forms.Label();
            this.textBoxPartAtt = new System.Windows.Forms.TextBox();
            this.labelPropagationAtt = new System.Windows.Forms.Label();
            this.textBoxPropagationAtt = new System.Windows.Forms.TextBox();
            this.panel_Line_param = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Parameters_margin = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxLinkMarginStatus = new System.Windows.Forms.TextBox();
            this.labelParametersDistance = new System.Windows.Forms.Label();
            this.textBoxParametersDistance = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_Parameter_margin = new System.Windows.Forms.Label();
            this.labelLinkMargin = new System.Windows.Forms.Label();
            this.labelMaximumRXPower = new System.Windows.Forms.Label();
            this.textBoxLinkMargin = new System.Windows.Forms.TextBox();
            this.textBoxMaximumRXPower = new System.Windows.Forms.TextBox();
            this.textBoxNormalizedLinkMargin = new System.Windows.Forms.TextBox();
            this.labelMinimumRXPower = new System.Windows.Forms.Label();
            this.labelNormalizedLinkMargin = new System.Windows.Forms.Label();
            this.textBoxMinimumRXPower = new System.Windows.Forms.TextBox();
            this.textBoxSystemMargin = new System.Windows.Forms.TextBox();
            this.labelSystemMargin = new System.Windows.Forms.Label();
            this.groupBox_Parameters_chart1 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chartPowerLevelDiagram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox_Parameters_chart2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label_Parameters_chart2 = new System.Windows.Forms.Label();
            this.chartLinkUnavailability = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.textBoxRefractiveStructureParam = new System.Windows.Forms.TextBox();
            this.labelRefractiveStructureParam = new System.Windows.Forms.Label();
            this.textBoxLongTermSpotDiameter = new System.Windows.Forms.TextBox();
            this.labelLongTermSpotDiameter = new System.Windows.Forms.Label();
            this.panelParametrs = new System.Windows.Forms.Panel();
            this.groupBox_Parameters_scattering = new System.Windows.Forms.GroupBox();
            this.textBoxEavesdropperAngle = new System.Windows.Forms.TextBox();
            this.labelEavesdropperAngle = new System.Windows.Forms.Label();
            this.textBox_Scattering_power = new System.Windows.Forms.TextBox();
            this.label_Scattering_power = new System.Windows.Forms.Label();
            this.textBox_Scattering_distance = new System.Windows.Forms.TextBox();
            this.textBox_Effective_parameter = new System.Windows.Forms.TextBox();
            this.label_Effective_parameter = new System.Windows.Forms.Label();
            this.label_Scattering_distance = new System.Windows.Forms.Label();
            this.textBox_Scattering_transmission = new System.Windows.Forms.TextBox();
            this.textBox_Backscatter_parameter = new System.Windows.Forms.TextBox();
            this.panel_Parameters_scattering = new System.Windows.Forms.Panel();
            this.label_Parameters_scattering = new System.Windows.Forms.Label();
            this.label_Backscatter_parameter = new System.Windows.Forms.Label();
            this.label_Scattering_transmission = new System.Windows.Forms.Label();
            this.label_Concentration = new System.Windows.Forms.Label();
            this.textBox_Particle_radius = new System.Windows.Forms.TextBox();
            this.textBox_Eavesdropper_Drx = new System.Windows.Forms.TextBox();
            this.label_Particle_radius = new System.Windows.Forms.Label();
            this.textBox_Concentration = new System.Windows.Forms.TextBox();
            this.label_Eavesdropper_Drx = new System.Windows.Forms.Label();
            this.groupBoxBeamWandering = new System.Windows.Forms.GroupBox();
            this.textBoxShortTermSpotDiameter = new System.Windows.Forms.TextBox();
            this.labelShortTermSpotDiameter = new System.Windows.Forms.Label();
            this.textBoxRmsDisplacement = new System.Windows.Forms.TextBox();
            this.labelRmsDisplacement = new System.Windows.Forms.Label();
            this.textBoxVarianceOfMagnitude = new System.Windows.Forms.TextBox();
            this.labelVarianceOfMagnitude = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelBeamWandering = new System.Windows.Forms.Label();
            this.groupBoxWheatherAtt = new System.Windows.Forms.GroupBox();
            this.labelWetSnowAtt = new System.Windows.Forms.Label();
            this.textBoxWetSnowAtt = new System.Windows.Forms.TextBox();
            this.labelDrySnowAtt = new System.Windows.Forms.Label();
            this.textBoxDrySnowAtt = new System.Windows.Forms.TextBox();
            this.labelSnowRate = new System.Windows.Forms.Label();
            this.textBoxSnowRate = new System.Windows.Forms.TextBox();
            this.labelRainAtt = new System.Windows.Forms.Label();
            this.textBoxRainAtt = new System.Windows.Forms.TextBox();
            this.labelRainRate = new System.Windows.Forms.Label();
            this.textBoxRainRate = new System.Windows.Forms.TextBox();
            this.labelFogAttRadiation = new System.Windows.Forms.Label();
            this.textBoxFogAttRadiation = new System.Windows.Forms.TextBox();
            this.labelFogAttAdv = new System.Windows.Forms.Label();
            this.textBoxFogAttAdv = new System.Windows.Forms.TextBox();
            this.panelWheaterAttLine = new System.Windows.Forms.Panel();
            this.labelWeaterAtt = new System.Windows.Forms.Label();
            this.labelFogAttKim = new System.Windows.Forms.Label();
            this.textBoxFogAttKim = new System.Windows.Forms.TextBox();
            this.labelFogAttKruse = new System.Windows.Forms.Label();
            this.textBoxFogAttKruse = new System.Windows.Forms.TextBox();
            this.labelVisibilityRange = new System.Windows.Forms.Label();
            this.textBoxVisibilityRange = new System.Windows.Forms.TextBox();
            this.panelConsole = new System.Windows.Forms.Panel();
            this.textBoxFsoPort = new System.Windows.Forms.TextBox();
            this.labelFsoPort = new System.Windows.Forms.Label();
            this.labelFsoIp = new System.Windows.Forms.Label();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.groupBoxConsole = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxRemoteMountState = new System.Windows.Forms.TextBox();
            this.labelRemoteMountState = new System.Windows.Forms.Label();
            this.textBoxRemoteProcessState = new System.Windows.Forms.TextBox();
            this.buttonRemoteResetContext = new System.Windows.Forms.Button();
            this.labelRemoteProcessState = new System.Windows.Forms.Label();
            this.buttonRemoteStopProcess = new System.Windows.Forms.Button();
            this.buttonRemote4qScanFine = new System.Windows.Forms.Button();
            this.labelRemoteRssiMiddleValue = new System.Windows.Forms.Label();
            this.labelRemoteRssiMinValue = new System.Windows.Forms.Label();
            this.labelRemoteRssiMaxValue = new System.Windows.Forms.Label();
            this.buttonRemoteApt = new System.Windows.Forms.Button();
            this.buttonRemoteTracking = new System.Windows.Forms.Button();
            this.labelRemoteRssi = new System.Windows.Forms.Label();
            this.buttonRemotePointBy4q = new System.Windows.Forms.Button();
            this.buttonRemote4qScanCoarse = new System.Windows.Forms.Button();
            this.textBoxRemoteAltitude = new System.Windows.Forms.TextBox();
            this.buttonRemotePointByCompass = new System.Windows.Forms.Button();
            this.textBoxRemoteRssi = new System.Windows.Forms.TextBox();
            this.textBoxRemoteLongitude = new System.Windows.Forms.TextBox();
            this.labelRemoteTilt = new System.Windows.Forms.Label();
            this.labelRemoteAltitude = new System.Windows.Forms.Label();
            this.textBoxRemoteTilt = new System.Windows.Forms.TextBox();
            this.labelRemoteBearing = new System.Windows.Forms.Label();
            this.labelRemoteLongitude = new System.Windows.Forms.Label();
            this.textBoxRemoteBearing = new System.Windows.Forms.TextBox();
            this.labelRemoteLatitude = new System.Windows.Forms.Label();
            this.textBoxRemoteLatitude = new System.Windows.Forms.TextBox();
            this.progressBarRemoteRssi = new System.Windows.Forms.ProgressBar();
            this.panel14 = new System.Windows.Forms.Panel();
            this.numericUpDownRemoteStep = new System.Windows.Forms.NumericUpDown();
            this.buttonRemoteMoveLeft = new System.Windows.Forms.Button();
            this.labelConsoleRemoteFixtureControl = new System.Windows.Forms.Label();
            this.buttonRemoteMoveUp = new System.Windows.Forms.Button();
            this.buttonRemoteMoveRight = new System.Windows.Forms.Button();
            this.buttonRemoteMoveDown = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonConsoleSendRemote = new System.Windows.Forms.Button();
            this.labelProcesses = new System.Windows.Forms.Label();
            this.comboBoxProcesses = new System.Windows.Forms.ComboBox();
            this.comboBoxResponseCommands = new System.Windows.Forms.ComboBox();
            this.labelResponseCommands = new System.Windows.Forms.Label();
            this.labelRequestCommands = new System.Windows.Forms.Label();
            this.comboBoxRequsetCommands = new System.Windows.Forms.ComboBox();
            this.richTextBoxConsoleWindow = new System.Windows.Forms.RichTextBox();
            this.labelPeriodicReadSec = new System.Windows.Forms.Label();
            this.numericUpDownPeriodicReadPeriod = new System.Windows.Forms.NumericUpDown();
            this.buttonPeriodicRead = new System.Windows.Forms.Button();
            this.buttonShowPeriodicRead = new System.Windows.Forms.Button();
            this.buttonConsoleClear = new System.Windows.Forms.Button();
            this.labelInteractiveConsole = new System.Windows.Forms.Label();
            this.textBoxConsoleCommandBar = new System.Windows.Forms.TextBox();
            this.buttonConsoleSend = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxLocalMountState = new System.Windows.Forms.TextBox();
            this.labelLocalMountState = new System.Windows.Forms.Label();
            this.textBoxLocalProcessState = new System.Windows.Forms.TextBox();
            this.labelLocalProcessState = new System.Windows.Forms.Label();
            this.buttonLocalResetContext = new System.Windows.Forms.Button();
            this.buttonLocalStopProcess = new System.Windows.Forms.Button();
            this.buttonLocal4qCoarse = new System.Windows.Forms.Button();
            this.labelLocalRssiMiddleValue = new System.Windows.Forms.Label();
            this.labelLocalRssiMinValue = new System.Windows.Forms.Label();
            this.labelLocalRssiMaxValue = new System.Windows.Forms.Label();
            this.buttonLocalApt = new System.Windows.Forms.Button();
            this.buttonLocalTracking = new System.Windows.Forms.Button();
            this.buttonLocalPointBy4q = new System.Windows.Forms.Button();
            this.buttonLocal4qScanFine = new System.Windows.Forms.Button();
            this.buttonLocalPointByCompass = new System.Windows.Forms.Button();
            this.labelLocalRssi = new System.Windows.Forms.Label();
            this.textBoxLocalRssi = new System.Windows.Forms.TextBox();
            this.labelLocalTilt = new System.Windows.Forms.Label();
            this.textBoxLocalTilt = new System.Windows.Forms.TextBox();
            this.labelLocalBearing = new System.Windows.Forms.Label();
            this.textBoxLocalBearing = new System.Windows.Forms.TextBox();
            this.progressBarLocalRssi = new System.Windows.Forms.ProgressBar();
            this.panel12 = new System.Windows.Forms.Panel();
            this.numericUpDownLocalStep = new System.Windows.Forms.NumericUpDown();
            this.buttonLocalMoveLeft = new System.Windows.Forms.Button();
            this.labelConsoleLocalFixtureControl = new System.Windows.Forms.Label();
            this.buttonLocalMoveUp = new System.Windows.Forms.Button();
            this.buttonLocalMoveRight = new System.Windows.Forms.Button();
            this.buttonLocalMoveDown = new System.Windows.Forms.Button();
            this.labelLocalAltitude = new System.Windows.Forms.Label();
            this.textBoxLocalAltitude = new System.Windows.Forms.TextBox();
            this.textBoxLocalLatitude = new System.Windows.Forms.TextBox();
            this.textBoxLocalLongitude = new System.Windows.Forms.TextBox();
            this.labelLocalLatitude = new System.Windows.Forms.Label();
            this.labelLocalLongitude = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.labelConsole = new System.Windows.Forms.Label();
            this.timerReadInfo = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTipSafety = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Menu = new SIMFSO.Gradient();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.button_console = new System.Windows.Forms.Button();
            this.buttonBrowseForMap = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonGenerateReport = new System.Windows.Forms.Button();
            this.pictureBox_Arrow = new System.Windows.Forms.PictureBox();
            this.button_safety = new System.Windows.Forms.Button();
            this.button_sun = new System.Windows.Forms.Button();
            this.button_location = new System.Windows.Forms.Button();
            this.button_parameters = new System.Windows.Forms.Button();
            this.panelSunOrientation.SuspendLayout();
            this.groupBoxRemoteSunIrradiation.SuspendLayout();
            this.groupBoxLocalSunIrradiation.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSun)).BeginInit();
            this.groupBoxSunRemoteTransceiver.SuspendLayout();
            this.groupBoxSunLocalTransceiver.SuspendLayout();
            this.panelWindowControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Transmitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedMarkerLocal)).BeginInit();
            this.groupBox_Receiver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemote)).BeginInit();
            this.groupBox_Distance.SuspendLayout();
            this.panelLocation.SuspendLayout();
            this.tableLayoutPanelConditions.SuspendLayout();
            this.panelSafety.SuspendLayout();
            this.groupBox_Safety_area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIpsSystem1M2M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIpsSystem3R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransmitterRoofEdge)).BeginInit();
            this.groupBox_Safety_calculated.SuspendLayout();
            this.groupBox_Safety_measured.SuspendLayout();
            this.groupBox_Safety_parameters.SuspendLayout();
            this.groupBox_Parameters_TX.SuspendLayout();
            this.groupBox_Parameters_RX.SuspendLayout();
            this.groupBox_Parameters_prop.SuspendLayout();
            this.groupBox_Parameters_margin.SuspendLayout();
            this.groupBox_Parameters_chart1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPowerLevelDiagram)).BeginInit();
            this.groupBox_Parameters_chart2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLinkUnavailability)).BeginInit();
            this.panelParametrs.SuspendLayout();
            this.groupBox_Parameters_scattering.SuspendLayout();
            this.groupBoxBeamWandering.SuspendLayout();
            this.groupBoxWheatherAtt.SuspendLayout();
            this.panelConsole.SuspendLayout();
            this.groupBoxConsole.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteStep)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodicReadPeriod)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLocalStep)).BeginInit();
            this.panel_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSunOrientation
            // 
            this.panelSunOrientation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSunOrientation.AutoScroll = true;
            this.panelSunOrientation.AutoScrollMargin = new System.Drawing.Size(0, 100);
            this.panelSunOrientation.BackColor = System.Drawing.Color.White;
            this.panelSunOrientation.Controls.Add(this.groupBoxRemoteSunIrradiation);
            this.panelSunOrientation.Controls.Add(this.groupBoxLocalSunIrradiation);
            this.panelSunOrientation.Controls.Add(this.groupBox1);
            this.panelSunOrientation.Controls.Add(this.groupBoxSunRemoteTransceiver);
            this.panelSunOrientation.Controls.Add(this.groupBoxSunLocalTransceiver);
            this.panelSunOrientation.Controls.Add(this.panel1);
            this.panelSunOrientation.Controls.Add(this.label3);
            this.panelSunOrientation.Location = new System.Drawing.Point(49, 36);
            this.panelSunOrientation.Name = "panelSunOrientation";
            this.panelSunOrientation.Size = new System.Drawing.Size(1138, 624);
            this.panelSunOrientation.TabIndex = 20;
            // 
            // groupBoxRemoteSunIrradiation
            // 
            this.groupBoxRemoteSunIrradiation.Controls.Add(this.panel13);
            this.groupBoxRemoteSunIrradiation.Controls.Add(this.labelRemoteSunIrradiation);
            this.groupBoxRemoteSunIrradiation.Controls.Add(this.richTextBoxRemoteSunIrradiation);
            this.groupBoxRemoteSunIrradiation.Location = new System.Drawing.Point(562, 906);
            this.groupBoxRemoteSunIrradiation.Name = "groupBoxRemoteSunIrradiation";
            this.groupBoxRemoteSunIrradiation.Size = new System.Drawing.Size(534, 312);
            this.groupBoxRemoteSunIrradiation.TabIndex = 42;
            this.groupBoxRemoteSunIrradiation.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel13.Location = new System.Drawing.Point(14, 43);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(140, 1);
            this.panel13.TabIndex = 9;
            // 
            // labelRemoteSunIrradiation
            // 
            this.labelRemoteSunIrradiation.AutoSize = true;
            this.labelRemoteSunIrradiation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelRemoteSunIrradiation.ForeColor = System.Drawing.Color.Blue;
            this.labelRemoteSunIrradiation.Location = new System.Drawing.Point(10, 17);
            this.labelRemoteSunIrradiation.Name = "labelRemoteSunIrradiation";
            this.labelRemoteSunIrradiation.Size = new System.Drawing.Size(164, 18);
            this.labelRemoteSunIrradiation.TabIndex = 8;
            this.labelRemoteSunIrradiation.Text = "Remote RX irradiation";
            // 
            // richTextBoxRemoteSunIrradiation
            // 
            this.richTextBoxRemoteSunIrradiation.BackColor = System.Drawing.Color.AliceBlue;
            this.richTextBoxRemoteSunIrradiation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxRemoteSunIrradiation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBoxRemoteSunIrradiation.Location = new System.Drawing.Point(14, 65);
            this.richTextBoxRemoteSunIrradiation.Name = "richTextBoxRemoteSunIrradiation";
            this.richTextBoxRemoteSunIrradiation.ReadOnly = true;
            this.richTextBoxRemoteSunIrradiation.Size = new System.Drawing.Size(505, 233);
            this.richTextBoxRemoteSunIrradiation.TabIndex = 7;
            this.richTextBoxRemoteSunIrradiation.Text = "";
            // 
            // groupBoxLocalSunIrradiation
            // 
            this.groupBoxLocalSunIrradiation.Controls.Add(this.panel10);
            this.groupBoxLocalSunIrradiation.Controls.Add(this.labelLocalSunIrradiation);
            this.groupBoxLocalSunIrradiation.Controls.Add(this.richTextBoxLocalSunIrradiation);
            this.groupBoxLocalSunIrradiation.Location = new System.Drawing.Point(20, 906);
            this.groupBoxLocalSunIrradiation.Name = "groupBoxLocalSunIrradiation";
            this.groupBoxLocalSunIrradiation.Size = new System.Drawing.Size(534, 312);
            this.groupBoxLocalSunIrradiation.TabIndex = 41;
            this.groupBoxLocalSunIrradiation.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel10.Location = new System.Drawing.Point(14, 43);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(140, 1);
            this.panel10.TabIndex = 9;
            // 
            // labelLocalSunIrradiation
            // 
            this.labelLocalSunIrradiation.AutoSize = true;
            this.labelLocalSunIrradiation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLocalSunIrradiation.ForeColor = System.Drawing.Color.Blue;
            this.labelLocalSunIrradiation.Location = new System.Drawing.Point(10, 17);
            this.labelLocalSunIrradiation.Name = "labelLocalSunIrradiation";
            this.labelLocalSunIrradiation.Size = new System.Drawing.Size(147, 18);
            this.labelLocalSunIrradiation.TabIndex = 8;
            this.labelLocalSunIrradiation.Text = "Local RX irradiation";
            // 
            // richTextBoxLocalSunIrradiation
            // 
            this.richTextBoxLocalSunIrradiation.BackColor = System.Drawing.Color.AliceBlue;
            this.richTextBoxLocalSunIrradiation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxLocalSunIrradiation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBoxLocalSunIrradiation.Location = new System.Drawing.Point(14, 65);
            this.richTextBoxLocalSunIrradiation.Name = "richTextBoxLocalSunIrradiation";
            this.richTextBoxLocalSunIrradiation.ReadOnly = true;
            this.richTextBoxLocalSunIrradiation.Size = new System.Drawing.Size(505, 236);
            this.richTextBoxLocalSunIrradiation.TabIndex = 7;
            this.richTextBoxLocalSunIrradiation.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.textBoxUtc);
            this.groupBox1.Controls.Add(this.label_Sun_Calendar);
            this.groupBox1.Controls.Add(this.labelSelectedDay);
            this.groupBox1.Controls.Add(this.textBoxSelectedDay);
            this.groupBox1.Controls.Add(this.labelCursorC2);
            this.groupBox1.Controls.Add(this.checkBoxHoursToLowest);
            this.groupBox1.Controls.Add(this.labelCursorC1);
            this.groupBox1.Controls.Add(this.dateTimePickerCursor2);
            this.groupBox1.Controls.Add(this.checkBoxHoursToHighest);
            this.groupBox1.Controls.Add(this.dateTimePickerCursor1);
            this.groupBox1.Controls.Add(this.checkBoxShowCursors);
            this.groupBox1.Controls.Add(this.checkBoxShowTime);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.label_Sun_chart);
            this.groupBox1.Controls.Add(this.monthCalendarSun);
            this.groupBox1.Controls.Add(this.labelLowestPosOfTheSun);
            this.groupBox1.Controls.Add(this.labelHighestPosOfTheSun);
            this.groupBox1.Controls.Add(this.textBoxHighestPosOfTheSun);
            this.groupBox1.Controls.Add(this.textBoxLowestPosOfTheSun);
            this.groupBox1.Controls.Add(this.chartSun);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(20, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1076, 762);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(596, 154);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 16);
            this.label22.TabIndex = 47;
            this.label22.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(596, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 16);
            this.label21.TabIndex = 46;
            this.label21.Text = "*";
            // 
            // textBoxUtc
            // 
            this.textBoxUtc.BackColor = System.Drawing.Color.White;
            this.textBoxUtc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUtc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxUtc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxUtc.Location = new System.Drawing.Point(921, 255);
            this.textBoxUtc.Name = "textBoxUtc";
            this.textBoxUtc.ReadOnly = true;
            this.textBoxUtc.Size = new System.Drawing.Size(100, 15);
            this.textBoxUtc.TabIndex = 45;
            this.textBoxUtc.Text = "5";
            // 
            // label_Sun_Calendar
            // 
            this.label_Sun_Calendar.AutoSize = true;
            this.label_Sun_Calendar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_Sun_Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Sun_Calendar.Location = new System.Drawing.Point(210, 55);
            this.label_Sun_Calendar.Name = "label_Sun_Calendar";
            this.label_Sun_Calendar.Size = new System.Drawing.Size(58, 15);
            this.label_Sun_Calendar.TabIndex = 32;
            this.label_Sun_Calendar.Text = "Calendar";
            // 
            // labelSelectedDay
            // 
            this.labelSelectedDay.AutoSize = true;
            this.labelSelectedDay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSelectedDay.Location = new System.Drawing.Point(452, 148);
            this.labelSelectedDay.Name = "labelSelectedDay";
            this.labelSelectedDay.Size = new System.Drawing.Size(80, 15);
            this.labelSelectedDay.TabIndex = 43;
            this.labelSelectedDay.Text = "Selected day";
            // 
            // textBoxSelectedDay
            // 
            this.textBoxSelectedDay.BackColor = System.Drawing.Color.White;
            this.textBoxSelectedDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSelectedDay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSelectedDay.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxSelectedDay.Location = new System.Drawing.Point(626, 148);
            this.textBoxSelectedDay.Name = "textBoxSelectedDay";
            this.textBoxSelectedDay.ReadOnly = true;
            this.textBoxSelectedDay.Size = new System.Drawing.Size(87, 15);
            this.textBoxSelectedDay.TabIndex = 42;
            this.textBoxSelectedDay.Text = "dd:mm:yyyy";
            // 
            // labelCursorC2
            // 
            this.labelCursorC2.AutoSize = true;
            this.labelCursorC2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCursorC2.Location = new System.Drawing.Point(452, 213);
            this.labelCursorC2.Name = "labelCursorC2";
            this.labelCursorC2.Size = new System.Drawing.Size(64, 15);
            this.labelCursorC2.TabIndex = 41;
            this.labelCursorC2.Text = "Cursor C2";
            // 
            // checkBoxHoursToLowest
            // 
            this.checkBoxHoursToLowest.AutoSize = true;
            this.checkBoxHoursToLowest.Checked = true;
            this.checkBoxHoursToLowest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHoursToLowest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxHoursToLowest.Location = new System.Drawing.Point(851, 173);
            this.checkBoxHoursToLowest.Name = "checkBoxHoursToLowest";
            this.checkBoxHoursToLowest.Size = new System.Drawing.Size(156, 19);
            this.checkBoxHoursToLowest.TabIndex = 39;
            this.checkBoxHoursToLowest.Text = "Time (June-December)";
            this.toolTipSafety.SetToolTip(this.checkBoxHoursToLowest, "The curve in the graph  shows the time information valid for the period from 24.6" +
        " until 18.12.");
            this.checkBoxHoursToLowest.UseVisualStyleBackColor = true;
            this.checkBoxHoursToLowest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxHoursToLowest_MouseClick);
            // 
            // labelCursorC1
            // 
            this.labelCursorC1.AutoSize = true;
            this.labelCursorC1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCursorC1.Location = new System.Drawing.Point(452, 181);
            this.labelCursorC1.Name = "labelCursorC1";
            this.labelCursorC1.Size = new System.Drawing.Size(64, 15);
            this.labelCursorC1.TabIndex = 40;
            this.labelCursorC1.Text = "Cursor C1";
            // 
            // dateTimePickerCursor2
            // 
            this.dateTimePickerCursor2.CustomFormat = "H:mm";
            this.dateTimePickerCursor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerCursor2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCursor2.Location = new System.Drawing.Point(622, 211);
            this.dateTimePickerCursor2.Name = "dateTimePickerCursor2";
            this.dateTimePickerCursor2.ShowUpDown = true;
            this.dateTimePickerCursor2.Size = new System.Drawing.Size(70, 22);
            this.dateTimePickerCursor2.TabIndex = 35;
            this.dateTimePickerCursor2.Value = new System.DateTime(2022, 11, 1, 9, 0, 0, 0);
            this.dateTimePickerCursor2.ValueChanged += new System.EventHandler(this.dateTimePickerCursor2_ValueChanged);
            // 
            // checkBoxHoursToHighest
            // 
            this.checkBoxHoursToHighest.AutoSize = true;
            this.checkBoxHoursToHighest.Checked = true;
            this.checkBoxHoursToHighest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHoursToHighest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxHoursToHighest.Location = new System.Drawing.Point(851, 152);
            this.checkBoxHoursToHighest.Name = "checkBoxHoursToHighest";
            this.checkBoxHoursToHighest.Size = new System.Drawing.Size(156, 19);
            this.checkBoxHoursToHighest.TabIndex = 38;
            this.checkBoxHoursToHighest.Text = "Time (December-June)";
            this.toolTipSafety.SetToolTip(this.checkBoxHoursToHighest, "The curve in the graph  shows the time information valid for the period from 18.12" +
        ". until 24.6");
            this.checkBoxHoursToHighest.UseVisualStyleBackColor = true;
            this.checkBoxHoursToHighest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxHoursToHighest_MouseClick);
            // 
            // dateTimePickerCursor1
            // 
            this.dateTimePickerCursor1.CustomFormat = "H:mm";
            this.dateTimePickerCursor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerCursor1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCursor1.Location = new System.Drawing.Point(622, 176);
            this.dateTimePickerCursor1.Name = "dateTimePickerCursor1";
            this.dateTimePickerCursor1.ShowUpDown = true;
            this.dateTimePickerCursor1.Size = new System.Drawing.Size(70, 22);
            this.dateTimePickerCursor1.TabIndex = 34;
            this.dateTimePickerCursor1.Value = new System.DateTime(2022, 11, 1, 8, 0, 0, 0);
            this.dateTimePickerCursor1.ValueChanged += new System.EventHandler(this.dateTimePickerCursor1_ValueChanged);
            // 
            // checkBoxShowCursors
            // 
            this.checkBoxShowCursors.AutoSize = true;
            this.checkBoxShowCursors.Checked = true;
            this.checkBoxShowCursors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowCursors.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxShowCursors.Location = new System.Drawing.Point(851, 130);
            this.checkBoxShowCursors.Name = "checkBoxShowCursors";
            this.checkBoxShowCursors.Size = new System.Drawing.Size(102, 19);
            this.checkBoxShowCursors.TabIndex = 37;
            this.checkBoxShowCursors.Text = "Time cursors";
            this.checkBoxShowCursors.UseVisualStyleBackColor = true;
            this.checkBoxShowCursors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxShowCursors_MouseClick);
            // 
            // checkBoxShowTime
            // 
            this.checkBoxShowTime.AutoSize = true;
            this.checkBoxShowTime.Checked = true;
            this.checkBoxShowTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxShowTime.Location = new System.Drawing.Point(851, 107);
            this.checkBoxShowTime.Name = "checkBoxShowTime";
            this.checkBoxShowTime.Size = new System.Drawing.Size(54, 19);
            this.checkBoxShowTime.TabIndex = 36;
            this.checkBoxShowTime.Text = "Time";
            this.checkBoxShowTime.UseVisualStyleBackColor = true;
            this.checkBoxShowTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxShowTime_MouseClick);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel8.Location = new System.Drawing.Point(14, 43);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(230, 1);
            this.panel8.TabIndex = 32;
            // 
            // label_Sun_chart
            // 
            this.label_Sun_chart.AutoSize = true;
            this.label_Sun_chart.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Sun_chart.ForeColor = System.Drawing.Color.Blue;
            this.label_Sun_chart.Location = new System.Drawing.Point(10, 17);
            this.label_Sun_chart.Name = "label_Sun_chart";
            this.label_Sun_chart.Size = new System.Drawing.Size(157, 18);
            this.label_Sun_chart.TabIndex = 31;
            this.label_Sun_chart.Text = "Sun position diagram";
            // 
            // monthCalendarSun
            // 
            this.monthCalendarSun.Location = new System.Drawing.Point(167, 77);
            this.monthCalendarSun.MaxSelectionCount = 1;
            this.monthCalendarSun.Name = "monthCalendarSun";
            this.monthCalendarSun.TabIndex = 31;
            this.monthCalendarSun.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.MonthCalendarSun_DateChanged);
            // 
            // labelLowestPosOfTheSun
            // 
            this.labelLowestPosOfTheSun.AutoSize = true;
            this.labelLowestPosOfTheSun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLowestPosOfTheSun.Location = new System.Drawing.Point(452, 118);
            this.labelLowestPosOfTheSun.Name = "labelLowestPosOfTheSun";
            this.labelLowestPosOfTheSun.Size = new System.Drawing.Size(156, 15);
            this.labelLowestPosOfTheSun.TabIndex = 35;
            this.labelLowestPosOfTheSun.Text = "Lowest position of the sun";
            // 
            // labelHighestPosOfTheSun
            // 
            this.labelHighestPosOfTheSun.AutoSize = true;
            this.labelHighestPosOfTheSun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHighestPosOfTheSun.Location = new System.Drawing.Point(450, 87);
            this.labelHighestPosOfTheSun.Name = "labelHighestPosOfTheSun";
            this.labelHighestPosOfTheSun.Size = new System.Drawing.Size(157, 15);
            this.labelHighestPosOfTheSun.TabIndex = 33;
            this.labelHighestPosOfTheSun.Text = "Highest position of the sun";
            // 
            // textBoxHighestPosOfTheSun
            // 
            this.textBoxHighestPosOfTheSun.BackColor = System.Drawing.Color.White;
            this.textBoxHighestPosOfTheSun.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxHighestPosOfTheSun.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxHighestPosOfTheSun.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxHighestPosOfTheSun.Location = new System.Drawing.Point(624, 87);
            this.textBoxHighestPosOfTheSun.Name = "textBoxHighestPosOfTheSun";
            this.textBoxHighestPosOfTheSun.ReadOnly = true;
            this.textBoxHighestPosOfTheSun.Size = new System.Drawing.Size(87, 15);
            this.textBoxHighestPosOfTheSun.TabIndex = 32;
            this.textBoxHighestPosOfTheSun.Text = "dd:mm:yyyy";
            // 
            // textBoxLowestPosOfTheSun
            // 
            this.textBoxLowestPosOfTheSun.BackColor = System.Drawing.Color.White;
            this.textBoxLowestPosOfTheSun.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLowestPosOfTheSun.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLowestPosOfTheSun.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBoxLowestPosOfTheSun.Location = new System.Drawing.Point(626, 118);
            this.textBoxLowestPosOfTheSun.Name = "textBoxLowestPosOfTheSun";
            this.textBoxLowestPosOfTheSun.ReadOnly = true;
            this.textBoxLowestPosOfTheSun.Size = new System.Drawing.Size(87, 15);
            this.textBoxLowestPosOfTheSun.TabIndex = 34;
            this.textBoxLowestPosOfTheSun.Text = "dd:mm:yyyy";
            // 
            // chartSun
            // 
            chartArea4.AxisX.Interval = 60D;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisX.Maximum = 360D;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.Title = "Azimuth (°)";
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            chartArea4.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisY.Interval = 30D;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisY.Maximum = 90D;
            chartArea4.AxisY.Minimum = -90D;
            chartArea4.AxisY.Title = "Elevation (°)";
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            chartArea4.BackColor = System.Drawing.Color.AliceBlue;
            chartArea4.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.CursorY.IsUserSelectionEnabled = true;
            chartArea4.Name = "ChartArea1";
            this.chartSun.ChartAreas.Add(chartArea4);
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            legend2.IsDockedInsideChartArea = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chartSun.Legends.Add(legend2);
            this.chartSun.Location = new System.Drawing.Point(9, 251);
            this.chartSun.Name = "chartSun";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.LabelForeColor = System.Drawing.Color.Empty;
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.Goldenrod;
            series1.MarkerSize = 2;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Highest position of the sun";
            series1.YValuesPerPoint = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.LabelForeColor = System.Drawing.Color.Empty;
            series2.Legend = "Legend1";
            series2.MarkerColor = System.Drawing.Color.MidnightBlue;
            series2.MarkerSize = 2;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "Lowest position of the sun";
            series2.YValuesPerPoint = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Legend = "Legend1";
            series3.MarkerColor = System.Drawing.Color.Red;
            series3.MarkerSize = 6;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "Local RX";
            series4.BorderWidth = 4;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.LabelForeColor = System.Drawing.Color.Green;
            series4.Legend = "Legend1";
            series4.MarkerColor = System.Drawing.Color.ForestGreen;
            series4.MarkerSize = 2;
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "Selected day";
            series4.YValuesPerPoint = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series5.Legend = "Legend1";
            series5.MarkerColor = System.Drawing.Color.DodgerBlue;
            series5.MarkerSize = 6;
            series5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series5.Name = "Remote RX";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series6.Legend = "Legend1";
            series6.MarkerColor = System.Drawing.Color.DeepPink;
            series6.MarkerSize = 2;
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series6.Name = "Time (December-June)";
            series6.SmartLabelStyle.CalloutLineWidth = 0;
            series6.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight)));
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series7.Legend = "Legend1";
            series7.MarkerColor = System.Drawing.Color.DeepSkyBlue;
            series7.MarkerSize = 2;
            series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series7.Name = "Time (June-December)";
            this.chartSun.Series.Add(series1);
            this.chartSun.Series.Add(series2);
            this.chartSun.Series.Add(series3);
            this.chartSun.Series.Add(series4);
            this.chartSun.Series.Add(series5);
            this.chartSun.Series.Add(series6);
            this.chartSun.Series.Add(series7);
            this.chartSun.Size = new System.Drawing.Size(1061, 474);
            this.chartSun.TabIndex = 30;
            this.chartSun.Text = "chart1";
            // 
            // groupBoxSunRemoteTransceiver
            // 
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.label20);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.label19);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.panel7);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.labelRemoteAzimuth);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.textBoxRemoteAzimuth);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.labelSunRemoteTransceiver);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.labelRemoteAngleOfView);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.textBoxRemoteAngleOfView);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.labelRemoteElevation);
            this.groupBoxSunRemoteTransceiver.Controls.Add(this.textBoxRemoteElevation);
            this.groupBoxSunRemoteTransceiver.Location = new System.Drawing.Point(563, 44);
            this.groupBoxSunRemoteTransceiver.Name = "groupBoxSunRemoteTransceiver";
            this.InitializeLocationControls();
            this.InitializeSafetyControls();
            this.InitializeParametersControls();
            this.InitializeWeatherAndRemoteTerminalControls();
            this.InitializeConsoleAndMenuControls();
            this.InitializeMenuAndEndLayout();
        }
    }
}
