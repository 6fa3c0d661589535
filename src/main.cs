/*
 * RTGrid is a value type that bundles one record's time, name, workcode, message and device as
 * settable properties. TTS owns one SpeechSynthesizer, and its Speak method passes text to
 * SpeakAsync, which returns before the speech ends.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Data.Objects.DataClasses;
using System.Speech.Synthesis;
using System.Runtime.Serialization.Json;

namespace eHRT
{
    struct RTGrid
    {
      public System.DateTime Time
      { 
        get; 
        set; 
      }
      public string Name
      {
          get; set;
      }
      public string Workcode
      {
          get; set;
      }
      public string Message
      {
          get; set;
      }

      public string Device
      {
          get; set;
      }
    }
   
    class TTS
    {
      public SpeechSynthesizer synthesizer;

      public TTS()
      {
          synthesizer = new SpeechSynthesizer();
      }

      public void Speak(string comment)
      {
          // Text passed in while speech is still playing is queued behind the current utterance.
          synthesizer.SpeakAsync(comment);
      }
    
    }
}
