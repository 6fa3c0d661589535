/*
 * Shows a live grid of device events and speaks a text for each one. At startup it fills the voice
 * list, loads the devices from ModelClass and subscribes UpdateRT to the event raised by
 * DeviceControl. Each event is passed to ModelClass.updateGridList, which appends a row and sets
 * the text to speak. The window then reads that text with GetLastTTS, speaks it, and rebinds the
 * grid sorted newest first. The sliders drive the shared synthesizer, and closing the window
 * disposes the device controller.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using eHRT.Properties;
using System.Timers;
using Timer = System.Timers.Timer;


namespace eHRT
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds the growing row list and the last text to speak, so within each event
        /// updateGridList must run before GetLastTTS.
        /// </summary>
        ModelClass model = new ModelClass();
        DeviceControl dc;
        public SpeechSynthesizer synthesizer = new SpeechSynthesizer();

        public MainWindow()
        {
            InitializeComponent();
            LoadAll();
        }

        private void LoadAll()
        {
            try
            {
                LoadInstalledVoices();
                dc = new DeviceControl(model.getAllDevices());
                dc.rtEventDevice += UpdateRT;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                // Rethrows after showing the message, so the constructor fails instead of leaving
                // a window without a device controller.
                throw;
            }
        }

        public void UpdateRT(int user, int workcode, DateTime time, string device)
        {
            try
            {
                var updateGrid = model.updateGridList(user, workcode, time, device);
                var lastTTS = model.GetLastTTS();
                // The text is null when the user or workcode was not found, so nothing is spoken;
                // an empty string still reaches Speak.
                if (lastTTS != null) this.Dispatcher.Invoke(new Action(() => { Speak(lastTTS); }));
                // Dispatcher.Invoke runs each UI step on the window's thread and waits for it, so
                // the handler works whichever thread raises the event.
                rTGridDataGrid.Dispatcher.Invoke(new Action(() => { rTGridDataGrid.DataContext = updateGrid; }));
                timeColumn.Dispatcher.Invoke(new Action(() => { timeColumn.SortDirection = ListSortDirection.Descending; }));
                rTGridDataGrid.Dispatcher.Invoke(new Action(() => { rTGridDataGrid.Items.SortDescriptions.Add(new SortDescription("Time", ListSortDirection.Descending)); }));
                rTGridDataGrid.Dispatcher.Invoke(new Action(() => { rTGridDataGrid.Items.Refresh(); }));
            }
            catch (Exception s)
            {
                MessageBox.Show(s.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
        }

        private void Speak(string lastTTS)
        {
            if (comboVoice.SelectedItem != null)
            {
                // The selected item's text is passed as a voice name.
                synthesizer.SelectVoice(comboVoice.SelectedItem.ToString());
            }
            // Convert.ToInt32 rounds halves to even, e.g. 56.5 gives 56 and 57.5 gives 58.
            synthesizer.Volume = Convert.ToInt32(sliderVolume.Value);  // 0...100
            synthesizer.Rate = Convert.ToInt32(sliderRate.Value);     // -10...10
            synthesizer.SpeakAsync(lastTTS);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            dc.Dispose();
        }
        private void LoadInstalledVoices()
        {
            // Select is lazy, so the installed voices are enumerated when the binding reads the
            // sequence, not here.
            comboVoice.DataContext = synthesizer.GetInstalledVoices().Select(e => e.VoiceInfo.Name);
        }

        private void sliderVolume_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (synthesizer != null)
            {
                // Applies the slider at once, not only at the next Speak.
                synthesizer.Volume = Convert.ToInt32(sliderVolume.Value);
            }
        }

        private void sliderRate_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (synthesizer != null)
            {
                synthesizer.Rate = Convert.ToInt32(sliderRate.Value);
            }
        }
    }
}
