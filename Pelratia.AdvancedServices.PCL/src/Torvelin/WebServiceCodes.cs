/*
 * Holds a Type and Code pair together with MP3Status, MP3StatusCode and MP3StatusExtra texts. Each
 * value changes through setters that run the change check, validation and notification. A new
 * instance starts with every string empty, flagged new and clean.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class WebServiceCodes : CompanyDataObject
    {
        /// <summary>
        /// Setters assign, validate and notify only when OnPropertyChanging returns true for the
        /// old and new values.
        /// </summary>
        private string type;
        public string Type
        {
            get { return type; }
            set
            {
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }
        
        private string code;
        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }
        
        private string mp3Status;
        public string MP3Status
        {
            get { return mp3Status; }
            set
            {
                if (OnPropertyChanging(mp3Status, value))
                {
                    mp3Status = value;
                    OnValidateProperty("MP3Status");
                    OnPropertyChanged("MP3Status");
                }
            }
        }
        
        private string mp3StatusCode;
        public string MP3StatusCode
        {
            get { return mp3StatusCode; }
            set
            {
                if (OnPropertyChanging(mp3StatusCode, value))
                {
                    mp3StatusCode = value;
                    OnValidateProperty("MP3StatusCode");
                    OnPropertyChanged("MP3StatusCode");
                }
            }
        }
        
        private string mp3StatusExtra;
        public string MP3StatusExtra
        {
            get { return mp3StatusExtra; }
            set
            {
                if (OnPropertyChanging(mp3StatusExtra, value))
                {
                    mp3StatusExtra = value;
                    OnValidateProperty("MP3StatusExtra");
                    OnPropertyChanged("MP3StatusExtra");
                }
            }
        }

        /// <summary>
        /// Defaults are written to the fields between BeginInitialize and EndInitialize, bypassing
        /// the setters. IsNew and MarkClean then leave the object new with no pending changes.
        /// </summary>
        public WebServiceCodes()
            : base()
        {
            BeginInitialize();

            type = "";
            code = "";
            mp3Status = "";
            mp3StatusCode = "";
            mp3StatusExtra = "";

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
    }
}
