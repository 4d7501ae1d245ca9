/*
 * Holds one command for a tracker unit as a change-tracked data object: its set, status, retry
 * count, command type, versions, block position, file names and raw command text. Every setter
 * passes the old and new values to OnPropertyChanging and, only when that returns true, stores the
 * value, asks for validation and raises OnPropertyChanged. Each constructor runs Initialise first
 * to set defaults inside an initialise bracket, then writes its arguments straight into the
 * fields.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration {
   public class UnitCommand : DataObject {

      private long setId;
      private TrackerBoxCommandSetStatus status;
      /// <summary>
      /// Initialise sets this to 255 on every constructor path.
      /// </summary>
      private int attemptsRemaining;
      private RemoteTrackerBoxCommands commandType;
      private int majorVersion;
      private int minorVersion;
      private int nextBlock;
      /// <summary>
      /// Initialise sets this to an empty string, so UnitConfigXmlFormatted has text to work on
      /// even for a default-constructed object.
      /// </summary>
      private string unitConfigXml;
      /// <summary>
      /// Initialise leaves dTFilename and otherFilename alone, so they stay null until their
      /// setters are used.
      /// </summary>
      private string dTFilename;
      private string otherFilename;
      private DateTime dateUpdated;
      private int parserLineNo;

      #region Get/Set

      public long SetId {
         get { return this.setId; }
         set {
            // When OnPropertyChanging returns false, nothing is stored or raised. Every setter
            // below repeats this pattern, passing its own property name to OnValidateProperty and
            // OnPropertyChanged.
            if( OnPropertyChanging( this.setId, value ) ) {
               this.setId = value;
               OnValidateProperty( "SetId" );
               OnPropertyChanged( "SetId" );
            }
         }
      }

      public TrackerBoxCommandSetStatus Status {
         get { return this.status; }
         set {
            if( OnPropertyChanging( this.status, value ) ) {
               this.status = value;
               OnValidateProperty( "Status" );
               OnPropertyChanged( "Status" );
            }
         }
      }

      public int AttemptsRemaining {
         get { return this.attemptsRemaining; }
         set {
            if( OnPropertyChanging( this.attemptsRemaining, value ) ) {
               this.attemptsRemaining = value;
               OnValidateProperty( "AttemptsRemaining" );
               OnPropertyChanged( "AttemptsRemaining" );
            }
         }
      }

      public RemoteTrackerBoxCommands CommandType {
         get { return this.commandType; }
         set {
            if( OnPropertyChanging( this.commandType, value ) ) {
               this.commandType = value;
               OnValidateProperty( "CommandType" );
               OnPropertyChanged( "CommandType" );
            }
         }
      }

      public int MajorVersion {
         get { return this.majorVersion; }
         set {
            if( OnPropertyChanging( this.majorVersion, value ) ) {
               this.majorVersion = value;
               OnValidateProperty( "MajorVersion" );
               OnPropertyChanged( "MajorVersion" );
            }
         }
      }

      public int MinorVersion {
         get { return this.minorVersion; }
         set {
            if( OnPropertyChanging( this.minorVersion, value ) ) {
               this.minorVersion = value;
               OnValidateProperty( "MinorVersion" );
               OnPropertyChanged( "MinorVersion" );
            }
         }
      }



      public int NextBlock {
         get { return this.nextBlock; }
         set {
            if( OnPropertyChanging( this.nextBlock, value ) ) {
               this.nextBlock = value;
               OnValidateProperty( "NextBlock" );
               OnPropertyChanged( "NextBlock" );
            }
         }
      }

      public string UnitConfigXml {
         get { return this.unitConfigXml; }
         set {
            if( OnPropertyChanging( this.unitConfigXml, value ) ) {
               this.unitConfigXml = value;
               OnValidateProperty( "UnitConfigXml" );
               OnPropertyChanged( "UnitConfigXml" );
            }
         }
      }

      public string DTFilename {
         get { return this.dTFilename; }
         set {
            if( OnPropertyChanging( this.dTFilename, value ) ) {
               this.dTFilename = value;
               OnValidateProperty( "DTFilename" );
               OnPropertyChanged( "DTFilename" );
            }
         }
      }

      public string OtherFilename {
         get { return this.otherFilename; }
         set {
            if( OnPropertyChanging( this.otherFilename, value ) ) {
               this.otherFilename = value;
               OnValidateProperty( "OtherFilename" );
               OnPropertyChanged( "OtherFilename" );
            }
         }
      }

      public string UnitConfigXmlFormatted {
         get {

            // The tags are replaced one after another in this order. Opening tags vanish, each
            // </UnitConfig> becomes a newline, each </N> becomes a tab and each </HumanValue> is
            // dropped. For example,
            // "<UnitConfig><N>Speed</N><HumanValue>50</HumanValue></UnitConfig>" becomes "Speed",
            // a tab, "50" and Environment.NewLine.
            return (this.unitConfigXml
                     .Replace("<UnitConfigUpdates>", "")
                     .Replace("</UnitConfigUpdates>", "")
                     .Replace("<UnitConfig>", "")
                     .Replace("</UnitConfig>", System.Environment.NewLine)
                     .Replace("<N>","")
                     .Replace("<HumanValue>","")
                     .Replace("</UnitConfigUpdates>","</UnitConfigUpdates>" + System.Environment.NewLine)
                     .Replace("<UnitConfig>","")
                     .Replace("</UnitConfig>", System.Environment.NewLine)
                     .Replace("</N>", "\t")
                     .Replace("</HumanValue>", ""));
         }
      }

      public DateTime DateUpdated {
         get { return this.dateUpdated; }
         set {
            if( OnPropertyChanging( this.dateUpdated, value ) ) {
               this.dateUpdated = value;
               OnValidateProperty( "DateUpdated" );
               OnPropertyChanged( "DateUpdated" );
            }
         }
      }

      public int ParserLineNo {
         get { return this.parserLineNo; }
         set {
            if( OnPropertyChanging( this.parserLineNo, value ) ) {
               this.parserLineNo = value;
               OnValidateProperty( "ParserLineNo" );
               OnPropertyChanged( "ParserLineNo" );
            }
         }
      }

      #endregion


      #region Constructors

      public UnitCommand() : base() {
         Initialise();
      }

      /// <summary>
      /// The int setId widens into the long field. cmdType is cast straight to
      /// RemoteTrackerBoxCommands, and C# accepts any int in that cast, even one that matches no
      /// enum member. swMin goes only to minorVersion, so majorVersion stays 0.
      /// </summary>
      public UnitCommand(
         int setId,
         int parsedLineNo,
         string parsedCommandLine,
         int swMin,
         int cmdType
      ) : base() {

         Initialise();

         // These writes go to the fields rather than the setters. No change events, validation or
         // notification happen after Initialise has called MarkClean.
         this.parserLineNo = parsedLineNo;

         this.unitConfigXml = parsedCommandLine;

         this.setId = setId;

         this.minorVersion = swMin;

         this.commandType = (RemoteTrackerBoxCommands)cmdType;
         this.status = TrackerBoxCommandSetStatus.Pending;
         this.attemptsRemaining = 255;

      }

      /// <summary>
      /// The command type stays NotSet and the set id and both versions stay 0. Only the line
      /// number and the command text differ from a default object.
      /// </summary>
      public UnitCommand(
         int parsedLineNo,
         string parsedCommandLine
      ) {
         Initialise();

         this.parserLineNo = parsedLineNo;
         this.unitConfigXml = parsedCommandLine;
      }
      #endregion

      /// <summary>
      /// The defaults are assigned between BeginInitialize and EndInitialize. IsNew, MarkValid and
      /// MarkClean run just before EndInitialize, so the object starts out new, valid and clean.
      /// </summary>
      private void Initialise() {
         this.BeginInitialize();

         this.status = TrackerBoxCommandSetStatus.Pending;
         this.attemptsRemaining = 255;
         this.commandType = RemoteTrackerBoxCommands.NotSet;
         this.majorVersion = 0;
         this.minorVersion = 0;
         this.nextBlock = 0;
         // This uses local time at construction.
         this.dateUpdated = DateTime.Now;
         this.unitConfigXml = "";
         this.parserLineNo = 0;

         IsNew = true;
         MarkValid();
         MarkClean();
         EndInitialize();
      }
   }
}
