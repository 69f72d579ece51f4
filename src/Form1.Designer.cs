namespace SIMFSO
{
    partial class Form1
    {
        #region definicje
        public const string SRC = "temp.pdf";
        public const string DEST = "temp.pdf";

        public const double ALPHA_MIN = 1.5;
        public const double ALPHA_DEFAULT = 1.5;

        public const int CLASS_1_OR_1M = 0;
        public const int CLASS_2_OR_2M = 1;
        public const int CLASS_3B = 2;
        public const int CLASS_1C = 3;
        public const int CLASS_3R = 4;
        public const int CLASS_4 = 5;
        #endregion definicje

        private Gradient panel_Menu;        
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_parameters;
        private System.Windows.Forms.Button button_safety; 
        private System.Windows.Forms.Button button_sun;
        private System.Windows.Forms.Button button_location;
        private System.Windows.Forms.PictureBox pictureBox_Arrow;
        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Panel panelSunOrientation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelWindowControl;
        private System.Windows.Forms.Label labelLocalAzimuth;
        private System.Windows.Forms.TextBox textBoxLocalAzimuth;
        private System.Windows.Forms.Label labelLocalElevation;
        private System.Windows.Forms.TextBox textBoxLocalElevation;
        private System.Windows.Forms.Label labelLocalAngleOfView;
        private System.Windows.Forms.TextBox textBoxLocalAngleOfView;
        private System.Windows.Forms.Label labelSunRemoteTransceiver;
        private System.Windows.Forms.Label labelRemoteAngleOfView;
        private System.Windows.Forms.TextBox textBoxRemoteAngleOfView;
        private System.Windows.Forms.Label labelRemoteAzimuth;
        private System.Windows.Forms.TextBox textBoxRemoteElevation;
        private System.Windows.Forms.TextBox textBoxRemoteAzimuth;
        private System.Windows.Forms.Label labelRemoteElevation;
        private System.Windows.Forms.Label labelLocalTransceiver;

        private System.Windows.Forms.DataVisualization.Charting.Chart chartSun;
        private System.Windows.Forms.MonthCalendar monthCalendarSun;        
        
        private System.Windows.Forms.Button buttonGenerateReport;

        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelLowestPosOfTheSun;
        private System.Windows.Forms.TextBox textBoxLowestPosOfTheSun;
        private System.Windows.Forms.Label labelHighestPosOfTheSun;
        private System.Windows.Forms.TextBox textBoxHighestPosOfTheSun;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxSunLocalTransceiver;
        private System.Windows.Forms.GroupBox groupBoxSunRemoteTransceiver;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_Sun_Calendar;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label_Sun_chart;
        private System.Windows.Forms.Button buttonBrowseForMap;
        private System.Windows.Forms.GroupBox groupBoxLocalSunIrradiation;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labelLocalSunIrradiation;
        private System.Windows.Forms.RichTextBox richTextBoxLocalSunIrradiation;

        #region controls_for_location_tab
        private System.Windows.Forms.GroupBox groupBox_Transmitter;
        private System.Windows.Forms.PictureBox pictureBoxRedMarkerLocal;
        private System.Windows.Forms.Label labelAltitudeLocal;
        private System.Windows.Forms.TextBox textBoxAltitudeLocal;
        private System.Windows.Forms.Label labelGPSCoordinatesTX;
        private System.Windows.Forms.RadioButton radioButtonPutLocal;
        private System.Windows.Forms.Panel panel_Line_Tx;
        private System.Windows.Forms.Label labelLongitudeLocal;
        private System.Windows.Forms.Label labelLatitudeLocal;
        private System.Windows.Forms.TextBox textBoxLatitudeLocal;
        private System.Windows.Forms.TextBox textBoxLongitudeLocal;
        private System.Windows.Forms.Label labelLocalFso;
        private System.Windows.Forms.GroupBox groupBox_Receiver;
        private System.Windows.Forms.PictureBox pictureBoxRemote;
        private System.Windows.Forms.TextBox textBoxAltitudeRemote;
        private System.Windows.Forms.Label labelAltitudeRemote;
        private System.Windows.Forms.RadioButton radioButtonPutRemote;
        private System.Windows.Forms.Label labelGPSCoordinatesRX;
        private System.Windows.Forms.Panel panel_Line_Rx;
        private System.Windows.Forms.TextBox textBoxLongitudeRemote;
        private System.Windows.Forms.Label labelRemoteFso;
        private System.Windows.Forms.TextBox textBoxLatitudeRemote;
        private System.Windows.Forms.Label labelLatitudeRemote;
        private System.Windows.Forms.Label labelLongitudeRemote;
        private System.Windows.Forms.Label label1_location;
        private System.Windows.Forms.Panel panel_Line;
        private System.Windows.Forms.GroupBox groupBox_Distance;
        private System.Windows.Forms.Label labelCalculatedDistance;
        private System.Windows.Forms.Panel panel_Line_Distance;
        private System.Windows.Forms.Label labelDistance;
        private System.Windows.Forms.TextBox textBoxDistance;
        private System.Windows.Forms.CheckBox checkBoxShowNOHD;
        private System.Windows.Forms.CheckBox checkBoxShowENOHD;
        private System.Windows.Forms.CheckBox checkBoxShowLineOfSight;
        #endregion controls_for_location_tab

        private System.Windows.Forms.TextBox textBoxMapMode;
        private System.Windows.Forms.Panel panelLocation;
        private GMap.NET.WindowsForms.GMapControl MainMap;
        private System.Windows.Forms.TextBox textBoxENOHD;
        private System.Windows.Forms.Label labelHalfWidthBeam;
        private System.Windows.Forms.TextBox textBoxHalfWidthBeam;

        #region controls_for_safaty_tab
        private System.Windows.Forms.Label labelDuty;
        private System.Windows.Forms.TextBox textBoxDuty;
        private System.Windows.Forms.Label labelMeasuredPowerCond1;
        private System.Windows.Forms.TextBox textBoxMeasuredPowerCond1;
        private System.Windows.Forms.Label labeMeasuredPowerCond3;
        private System.Windows.Forms.TextBox textBoxMeasuredPowerCond3;
        private System.Windows.Forms.Label labelLensDOfTrackingDev;
        private System.Windows.Forms.TextBox textBoxLensDOfTrackingDev;
        private System.Windows.Forms.Label labelNOHD;
        private System.Windows.Forms.TextBox textBoxNOHD;
        private System.Windows.Forms.Label labelENOHD;
        private System.Windows.Forms.Label label_safety;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelClass;
        private System.Windows.Forms.TextBox textBoxClass;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConditions;
        private System.Windows.Forms.Label labelTableDistanceCond3;


        private System.Windows.Forms.Label labelTableWavelength;
        private System.Windows.Forms.Label labelTableWavelength700_1400;
        private System.Windows.Forms.Label labelTableWavelength1400_1800;
        private System.Windows.Forms.Label labelTableApertureCond1;
       
        private System.Windows.Forms.Label labelTableCondition1;
        private System.Windows.Forms.Label labelTableCondition3;

        private System.Windows.Forms.Label labelTableDistanceCond1;

        private System.Windows.Forms.Label labelTableApertureCond3;
        
        private System.Windows.Forms.Label labelTable4;
        private System.Windows.Forms.Label labelTable5;
        private System.Windows.Forms.Label labelTable6;

        private System.Windows.Forms.Label labelTable7;
        private System.Windows.Forms.Label labelTable8;
        private System.Windows.Forms.Label labelTable9;

        private System.Windows.Forms.Label labelTable10;
        private System.Windows.Forms.Label labelTable11;
        private System.Windows.Forms.ComboBox comboBoxLocationType;
        private System.Windows.Forms.Label labelLocationType;
        private System.Windows.Forms.TextBox textBoxFrequency;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.Label labelRequirements;
        private System.Windows.Forms.PictureBox pictureBoxDistances;
        private System.Windows.Forms.PictureBox pictureBoxTransmitterRoofEdge;
        private System.Windows.Forms.PictureBox pictureBoxIpsSystem3R;
        private System.Windows.Forms.PictureBox pictureBoxIpsSystem1M2M;
        private System.Windows.Forms.Panel panelSafety;
        private System.Windows.Forms.TextBox textBoxRestriction;
        #endregion controls_for_safaty_tab


        #region controls_for_parameters_tab
        private System.Windows.Forms.GroupBox groupBox_Parameters_TX;
        private System.Windows.Forms.Panel panel_Parameters_TX;
        private System.Windows.Forms.Label label_Parameters_tx;
        private System.Windows.Forms.TextBox textBoxTransmitterPower;
        private System.Windows.Forms.Label labelTransmitterPower;
        private System.Windows.Forms.TextBox textBoxWavelength;
        private System.Windows.Forms.Label labelWavelength;

        private System.Windows.Forms.TextBox textBoxTransmitterPowerMW;
        private System.Windows.Forms.Label labelTransmitterPowerMW;
        private System.Windows.Forms.TextBox textBoxAttenuationSourceLens;
        private System.Windows.Forms.Label labelTXAttenuationSourceLens;
        private System.Windows.Forms.TextBox textBoxTXLensAttenuation;
        private System.Windows.Forms.Label labelTXLensAttenuation;
        private System.Windows.Forms.TextBox textBoxTXCoverGlassAtt;
        private System.Windows.Forms.Label labelTXCoverGlassAtt;
        private System.Windows.Forms.TextBox textBoxTXDiameterOfLens;
        private System.Windows.Forms.Label labelTXDiameterOfLens;
        private System.Windows.Forms.TextBox textBoxTXAngularWidth;
        private System.Windows.Forms.Label labelTXAngularWidth;
        private System.Windows.Forms.GroupBox groupBox_Parameters_RX;
        private System.Windows.Forms.Panel panel_Parameters_RX;
        private System.Windows.Forms.Label label_Parameters_RX;
        private System.Windows.Forms.TextBox textBoxRXDiameterOfLens;
        private System.Windows.Forms.Label labelRXDiameterOfLens;
        private System.Windows.Forms.TextBox textBoxRXLensAttenuation;
        private System.Windows.Forms.Label labelRXLensAttenuation;
        private System.Windows.Forms.TextBox textBoxRxSensitivityThreshold;
        private System.Windows.Forms.Label labelRXMinDetPower;
        private System.Windows.Forms.TextBox textBoxRXDynamic;
        private System.Windows.Forms.Label labelRXDynamic;
        private System.Windows.Forms.TextBox textBoxPointingErrorAtt;
        private System.Windows.Forms.Label labelPointingErrorAtt;
        private System.Windows.Forms.GroupBox groupBox_Parameters_prop;
        private System.Windows.Forms.Panel panel_Parameters_prop;
        private System.Windows.Forms.Label label_Parameters_prop;
        private System.Windows.Forms.Label labelTurbAtt;
        private System.Windows.Forms.TextBox textBoxTurbAtt;
        private System.Windows.Forms.Label labelPartAtt;
        private System.Windows.Forms.TextBox textBoxPartAtt;
        private System.Windows.Forms.Label labelPropagationAtt;
        private System.Windows.Forms.TextBox textBoxPropagationAtt;
        private System.Windows.Forms.Panel panel_Line_param;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox_Parameters_margin;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label_Parameter_margin;
        private System.Windows.Forms.Label labelLinkMargin;
        private System.Windows.Forms.Label labelMaximumRXPower;
        private System.Windows.Forms.TextBox textBoxLinkMargin;
        private System.Windows.Forms.TextBox textBoxMaximumRXPower;
        private System.Windows.Forms.TextBox textBoxNormalizedLinkMargin;

        private System.Windows.Forms.Label labelMinimumRXPower;
        private System.Windows.Forms.Label labelNormalizedLinkMargin;
        private System.Windows.Forms.TextBox textBoxMinimumRXPower;
        private System.Windows.Forms.TextBox textBoxSystemMargin;
        private System.Windows.Forms.Label labelSystemMargin;
        #endregion controls_for_parameters_tab

        private System.Windows.Forms.GroupBox groupBox_Parameters_chart1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPowerLevelDiagram;
        private System.Windows.Forms.GroupBox groupBox_Parameters_chart2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label_Parameters_chart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLinkUnavailability;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.TextBox textBoxRefractiveStructureParam;
        private System.Windows.Forms.Label labelRefractiveStructureParam;
        private System.Windows.Forms.TextBox textBoxLongTermSpotDiameter;
        private System.Windows.Forms.Label labelLongTermSpotDiameter;
        private System.Windows.Forms.Panel panelParametrs;

        /////////////////////////////charts
        private System.Windows.Forms.GroupBox groupBoxBeamWandering;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelBeamWandering;




        ////////////////////weather atenuation
        private System.Windows.Forms.GroupBox groupBoxWheatherAtt;
        private System.Windows.Forms.Label labelWetSnowAtt;
        private System.Windows.Forms.TextBox textBoxWetSnowAtt;
        private System.Windows.Forms.Label labelDrySnowAtt;
        private System.Windows.Forms.TextBox textBoxDrySnowAtt;
        private System.Windows.Forms.Label labelSnowRate;
        private System.Windows.Forms.TextBox textBoxSnowRate;
        private System.Windows.Forms.Label labelRainAtt;
        private System.Windows.Forms.TextBox textBoxRainAtt;
        private System.Windows.Forms.Label labelRainRate;
        private System.Windows.Forms.TextBox textBoxRainRate;
        private System.Windows.Forms.Label labelFogAttRadiation;
        private System.Windows.Forms.TextBox textBoxFogAttRadiation;
        private System.Windows.Forms.Label labelFogAttAdv;
        private System.Windows.Forms.TextBox textBoxFogAttAdv;
        private System.Windows.Forms.Panel panelWheaterAttLine;
        private System.Windows.Forms.Label labelWeaterAtt;

        private System.Windows.Forms.Label labelFogAttKim;
        private System.Windows.Forms.TextBox textBoxFogAttKim;
        private System.Windows.Forms.Label labelFogAttKruse;
        private System.Windows.Forms.TextBox textBoxFogAttKruse;
        private System.Windows.Forms.Label labelVisibilityRange;
        private System.Windows.Forms.TextBox textBoxVisibilityRange;
        ////////////////////weather atenuation


        #region controls_for_safety_report


        private System.Windows.Forms.TextBox textBoxVarianceOfMagnitude;
        private System.Windows.Forms.Label labelVarianceOfMagnitude;
        private System.Windows.Forms.GroupBox groupBox_Safety_parameters;
        private System.Windows.Forms.Panel panel_Safety_parameters;
        private System.Windows.Forms.Label label_Safety_parameters;
        private System.Windows.Forms.GroupBox groupBox_Safety_calculated;
        private System.Windows.Forms.Panel panel_Safety_calculated;
        private System.Windows.Forms.Label label_Safety_calculated;
        private System.Windows.Forms.GroupBox groupBox_Safety_area;
        private System.Windows.Forms.Panel panel_Safety_area;
        private System.Windows.Forms.Label labelgroup_Safety_area;
        private System.Windows.Forms.GroupBox groupBox_Parameters_scattering;
        private System.Windows.Forms.TextBox textBox_Effective_parameter;
        private System.Windows.Forms.Label label_Effective_parameter;
        private System.Windows.Forms.Panel panel_Parameters_scattering;
        private System.Windows.Forms.Label label_Parameters_scattering;

        private System.Windows.Forms.Label label_Concentration;
        private System.Windows.Forms.TextBox textBox_Particle_radius;
        private System.Windows.Forms.Label label_Particle_radius;


        private System.Windows.Forms.TextBox textBox_Concentration;
        private System.Windows.Forms.TextBox textBox_Scattering_distance;
        private System.Windows.Forms.Label label_Scattering_distance;
        private System.Windows.Forms.TextBox textBox_Scattering_transmission;
        private System.Windows.Forms.Label label_Scattering_transmission;
        private System.Windows.Forms.TextBox textBox_Eavesdropper_Drx;
        private System.Windows.Forms.Label label_Eavesdropper_Drx;
        private System.Windows.Forms.TextBox textBox_Backscatter_parameter;
        private System.Windows.Forms.Label label_Backscatter_parameter;
        private System.Windows.Forms.TextBox textBox_Scattering_power;
        private System.Windows.Forms.Label label_Scattering_power;

        #endregion controls_for_safety_report

        #region console
        private System.Windows.Forms.Button button_console;
        private System.Windows.Forms.Panel panelConsole;
        private System.Windows.Forms.GroupBox groupBoxConsole;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label labelConsole;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonLocalMoveLeft;
        private System.Windows.Forms.Button buttonLocalMoveUp;
        private System.Windows.Forms.Button buttonLocalMoveRight;
        private System.Windows.Forms.Button buttonLocalMoveDown;
        private System.Windows.Forms.Button buttonConsoleSend;
        private System.Windows.Forms.TextBox textBoxConsoleCommandBar;
        private System.Windows.Forms.Label labelLocalLatitude;
        private System.Windows.Forms.TextBox textBoxLocalLatitude;
        private System.Windows.Forms.TextBox textBoxRemoteAltitude;
        private System.Windows.Forms.TextBox textBoxRemoteLongitude;
        private System.Windows.Forms.Label labelRemoteAltitude;
        private System.Windows.Forms.Label labelRemoteLongitude;
        private System.Windows.Forms.Label labelRemoteLatitude;
        private System.Windows.Forms.TextBox textBoxRemoteLatitude;
        private System.Windows.Forms.TextBox textBoxLocalAltitude;
        private System.Windows.Forms.TextBox textBoxLocalLongitude;
        private System.Windows.Forms.Label labelLocalAltitude;
        private System.Windows.Forms.Label labelLocalLongitude;
        private System.Windows.Forms.Label labelConsoleLocalFixtureControl;
        private System.Windows.Forms.Label labelInteractiveConsole;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button buttonConsoleClear;
        private System.Windows.Forms.ProgressBar progressBarLocalRssi;
        private System.Windows.Forms.NumericUpDown numericUpDownLocalStep;
        private System.Windows.Forms.Label labelLocalTilt;
        private System.Windows.Forms.TextBox textBoxLocalTilt;
        private System.Windows.Forms.Label labelLocalBearing;
        private System.Windows.Forms.TextBox textBoxLocalBearing;
        private System.Windows.Forms.Label labelLocalRssi;
        private System.Windows.Forms.TextBox textBoxLocalRssi;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelRemoteRssi;
        private System.Windows.Forms.TextBox textBoxRemoteRssi;
        private System.Windows.Forms.Label labelRemoteTilt;
        private System.Windows.Forms.TextBox textBoxRemoteTilt;
        private System.Windows.Forms.Label labelRemoteBearing;
        private System.Windows.Forms.TextBox textBoxRemoteBearing;
        private System.Windows.Forms.ProgressBar progressBarRemoteRssi;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.NumericUpDown numericUpDownRemoteStep;
        private System.Windows.Forms.Button buttonRemoteMoveLeft;
        private System.Windows.Forms.Label labelConsoleRemoteFixtureControl;
        private System.Windows.Forms.Button buttonRemoteMoveUp;
        private System.Windows.Forms.Button buttonRemoteMoveRight;
        private System.Windows.Forms.Button buttonRemoteMoveDown;
        private System.Windows.Forms.Timer timerReadInfo;
        private System.Windows.Forms.Button buttonRemoteTracking;
        private System.Windows.Forms.Button buttonRemotePointBy4q;
        private System.Windows.Forms.Button buttonRemote4qScanCoarse;
        private System.Windows.Forms.Button buttonRemotePointByCompass;
        private System.Windows.Forms.Button buttonLocalTracking;
        private System.Windows.Forms.Button buttonLocalPointBy4q;
        private System.Windows.Forms.Button buttonLocal4qScanFine;
        private System.Windows.Forms.Button buttonLocalPointByCompass;
        private System.Windows.Forms.Button buttonShowPeriodicRead;

        private System.Windows.Forms.Button buttonLocalApt;
        private System.Windows.Forms.Button buttonRemoteApt;

        private System.Windows.Forms.Label labelRemoteRssiMinValue;
        private System.Windows.Forms.Label labelRemoteRssiMaxValue;

        private System.Windows.Forms.Label labelLocalRssiMinValue;
        private System.Windows.Forms.Label labelLocalRssiMaxValue;
        private System.Windows.Forms.Label labelRemoteRssiMiddleValue;
        private System.Windows.Forms.Label labelLocalRssiMiddleValue;
        private System.Windows.Forms.TextBox textBoxFsoPort;
        private System.Windows.Forms.Label labelFsoPort;
        private System.Windows.Forms.Label labelFsoIp;
        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.Label labelPeriodicReadSec;
        private System.Windows.Forms.NumericUpDown numericUpDownPeriodicReadPeriod;
        private System.Windows.Forms.Button buttonPeriodicRead;
        private System.Windows.Forms.Button buttonLocal4qCoarse;
        private System.Windows.Forms.Button buttonRemote4qScanFine;
        private System.Windows.Forms.Button buttonMaximize;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.RichTextBox richTextBoxConsoleWindow;
        private System.Windows.Forms.Button buttonRemoteStopProcess;
        private System.Windows.Forms.Button buttonLocalStopProcess;


        private System.Windows.Forms.TextBox textBoxRemoteMountState;
        private System.Windows.Forms.Label labelRemoteMountState;
        private System.Windows.Forms.TextBox textBoxRemoteProcessState;
        private System.Windows.Forms.Button buttonRemoteResetContext;
        private System.Windows.Forms.Label labelRemoteProcessState;

        private System.Windows.Forms.TextBox textBoxLocalMountState;
        private System.Windows.Forms.Label labelLocalMountState;
        private System.Windows.Forms.TextBox textBoxLocalProcessState;
        private System.Windows.Forms.Label labelLocalProcessState;
        private System.Windows.Forms.Button buttonLocalResetContext;
        private System.Windows.Forms.ComboBox comboBoxResponseCommands;
        private System.Windows.Forms.Label labelResponseCommands;
        private System.Windows.Forms.Label labelRequestCommands;
        private System.Windows.Forms.ComboBox comboBoxRequsetCommands;
        private System.Windows.Forms.Label labelProcesses;
        private System.Windows.Forms.ComboBox comboBoxProcesses;
        private System.Windows.Forms.TextBox textBoxRxAngleOfView;
        private System.Windows.Forms.Label labelRxAngleOfView;
        private System.Windows.Forms.GroupBox groupBoxRemoteSunIrradiation;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelRemoteSunIrradiation;
        private System.Windows.Forms.RichTextBox richTextBoxRemoteSunIrradiation;
        private System.Windows.Forms.Button buttonConsoleSendRemote;
        #endregion console
        private System.Windows.Forms.DateTimePicker dateTimePickerCursor2;
        private System.Windows.Forms.DateTimePicker dateTimePickerCursor1;
        private System.Windows.Forms.CheckBox checkBoxHoursToHighest;
        private System.Windows.Forms.CheckBox checkBoxShowCursors;
        private System.Windows.Forms.CheckBox checkBoxShowTime;
        private System.Windows.Forms.CheckBox checkBoxHoursToLowest;
        private System.Windows.Forms.Label labelCursorC2;
        private System.Windows.Forms.Label labelCursorC1;
        private System.Windows.Forms.Label labelSelectedDay;
        private System.Windows.Forms.TextBox textBoxSelectedDay;
        private System.Windows.Forms.TextBox textBoxUtc;
        private System.Windows.Forms.ToolTip toolTipSafety;




        private System.Windows.Forms.TextBox textBoxLocationEnohd;
        private System.Windows.Forms.Label labelLocationEnohd;
        private System.Windows.Forms.TextBox textBoxLocationNohd;
        private System.Windows.Forms.Label labelLocationNohd;

        private System.Windows.Forms.Label labelParametersDistance;
        private System.Windows.Forms.TextBox textBoxParametersDistance;
        private System.Windows.Forms.Label labelSafetyTxPower;
        private System.Windows.Forms.TextBox textBoxSafetyTxPower;
        private System.Windows.Forms.TextBox textBoxLinkMarginStatus;
        private System.Windows.Forms.TextBox textBoxRmsDisplacement;
        private System.Windows.Forms.Label labelRmsDisplacement;
        private System.Windows.Forms.TextBox textBoxShortTermSpotDiameter;
        private System.Windows.Forms.Label labelShortTermSpotDiameter;

        private System.Windows.Forms.GroupBox groupBox_Safety_measured;
        private System.Windows.Forms.Panel panel_Safety_measured;
        private System.Windows.Forms.Label label_Safety_measured;


        private System.Windows.Forms.Label labelMpe;
        private System.Windows.Forms.TextBox textBoxMpe;
        private System.Windows.Forms.TextBox textBoxEavesdropperAngle;
        private System.Windows.Forms.Label labelEavesdropperAngle;
        private System.Windows.Forms.Label labelApplicationName;
        private System.Windows.Forms.Label labelSafetyAngularWidthOfBeam;
        private System.Windows.Forms.TextBox textBoxSafetyAngularWidth1e;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonInfo;
    }
}
