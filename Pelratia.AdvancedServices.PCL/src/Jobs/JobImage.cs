/*
 * Describes an image or audio attachment of a job as a company-scoped data object that also
 * implements IAttachment. It records the job, stage and load the attachment belongs to, the
 * deletion details, flags for audio, internal use and download availability, and the description,
 * user's filename, document time, path, URL and thumbnail URL of the file. Every property shares
 * one setter sequence: the old and new values go to OnPropertyChanging, and only on a true result
 * is the field written, then validated, then announced under the property's own name.
 */
namespace Pelratia.AdvancedServices.Jobs
{
	using System;
	using System.ComponentModel.DataAnnotations;

	public partial class JobImage : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject, Pelratia.AdvancedServices.Core.IAttachment
	{
  		/// <summary>
  		/// jobId, stageId and loadId are independent strings, and nothing here checks that they
  		/// agree with one another.
  		/// </summary>
  		private string jobId;
  		private string stageId;
  		private string loadId;
  		/// <summary>
  		/// Bool fields are not touched by the constructor and start false; deletedDateTime starts
  		/// null.
  		/// </summary>
  		private bool isAudio;
  		private bool deleted;
  		private string deletedBy;
  		private Nullable<System.DateTime> deletedDateTime;
  		private bool isInternal;
  		
  		//Constructor
  		public JobImage()
		{
  			// Sets the id strings, deletedBy and three of the file fields declared further down to
  			// "", so they read empty rather than null on a new instance.
  			jobId="";
  			stageId="";
  			loadId="";
  			description="";
  			url="";
  			path="";
  			deletedBy="";
    	}
  		
  		//PROPERTIES
  		public string JobId
		{
		 	get
		 	{
		 		return jobId;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.jobId, value))
		 		{
		 			// Writing before OnValidateProperty lets validation see the new job id, and
		 			// raising OnPropertyChanged last means listeners hear of the value only after
		 			// validation has run.
		 			this.jobId = value;
     				this.OnValidateProperty("JobId");
		 			this.OnPropertyChanged("JobId");
		 		}
			}
  		}
  		
  		public string StageId
		{
		 	get
		 	{
		 		return stageId;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.stageId, value))
		 		{
		 			this.stageId = value;
     				this.OnValidateProperty("StageId");
		 			this.OnPropertyChanged("StageId");
		 		}
			}
  		}
  		
  		public string LoadId
		{
		 	get
		 	{
		 		return loadId;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.loadId, value))
		 		{
		 			this.loadId = value;
     				this.OnValidateProperty("LoadId");
		 			this.OnPropertyChanged("LoadId");
		 		}
			}
  		}
  		
  		/// <summary>
  		/// IsAudio and IsInternal are plain flags; no other property here changes when they do.
  		/// </summary>
  		public bool IsAudio
		{
		 	get
		 	{
		 		return isAudio;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.isAudio, value))
		 		{
		 			this.isAudio = value;
     				this.OnValidateProperty("IsAudio");
		 			this.OnPropertyChanged("IsAudio");
		 		}
			}
  		}
  		
  		public bool Deleted
		{
		 	get
		 	{
		 		return deleted;
		 	}
  			set
		 	{
	 			// Setting Deleted does not touch DeletedBy or DeletedDateTime; the three are set
	 			// separately, and each raises its own change event.
	 			if(this.OnPropertyChanging(deleted, value))
		 		{
		 			this.deleted = value;
     				this.OnValidateProperty("Deleted");
		 			this.OnPropertyChanged("Deleted");
		 		}
			}
  		}
  		
  		public string DeletedBy
		{
		 	get
		 	{
		 		return deletedBy;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.deletedBy, value))
		 		{
		 			this.deletedBy = value;
     				this.OnValidateProperty("DeletedBy");
		 			this.OnPropertyChanged("DeletedBy");
		 		}
			}
  		}
  		
  		/// <summary>
  		/// Nullable and null on a new instance; assigning null passes through the same
  		/// OnPropertyChanging check as any time value.
  		/// </summary>
  		public Nullable<System.DateTime> DeletedDateTime
		{
		 	get
		 	{
		 		return deletedDateTime;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.deletedDateTime, value))
		 		{
		 			this.deletedDateTime = value;
     				this.OnValidateProperty("DeletedDateTime");
		 			this.OnPropertyChanged("DeletedDateTime");
		 		}
			}
  		}
  		
  		public bool IsInternal
		{
		 	get
		 	{
		 		return isInternal;
		 	}
  			set
		 	{
	 			if(this.OnPropertyChanging(this.isInternal, value))
		 		{
		 			this.isInternal = value;
     				this.OnValidateProperty("IsInternal");
		 			this.OnPropertyChanged("IsInternal");
		 		}
			}
  		}


        /// <summary>
        /// usersFilename gets its "" from its own initialiser rather than from the constructor,
        /// while thumbnailUrl and documentDateTime have neither and start null.
        /// </summary>
        private String description;
        private String usersFilename = "";
        private Nullable<System.DateTime> documentDateTime;
        private String path;
        private String url;
        private String thumbnailUrl;
        private bool _isDownloadAvailable;

        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    this.OnValidateProperty("Description");
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public String UsersFilename
        {
            get
            {
                return this.usersFilename;
            }
            set
            {
                if (this.OnPropertyChanging(this.usersFilename, value))
                {
                    // Accepts null even though the initial value is "", because the setter does no
                    // null check of its own.
                    this.usersFilename = value;
                    this.OnValidateProperty("UsersFilename");
                    this.OnPropertyChanged("UsersFilename");
                }
            }
        }

        public Nullable<System.DateTime> DocumentDateTime
        {
            get
            {
                return this.documentDateTime;
            }
            set
            {
                if (this.OnPropertyChanging(this.documentDateTime, value))
                {
                    // DocumentDateTime is separate from DeletedDateTime; setting one never changes
                    // the other.
                    this.documentDateTime = value;
                    this.OnValidateProperty("DocumentDateTime");
                    this.OnPropertyChanged("DocumentDateTime");
                }
            }
        }

        public String Path
        {
            get
            {
                return this.path;
            }
            set
            {
                if (this.OnPropertyChanging(this.path, value))
                {
                    this.path = value;
                    this.OnValidateProperty("Path");
                    this.OnPropertyChanged("Path");
                }
            }
        }

        public String Url
        {
            get
            {
                return this.url;
            }
            set
            {
                if (this.OnPropertyChanging(this.url, value))
                {
                    // The setter does not derive Path or ThumbnailUrl from this value; each is set
                    // separately.
                    this.url = value;
                    this.OnValidateProperty("Url");
                    this.OnPropertyChanged("Url");
                }
            }
        }

        public String ThumbnailUrl
        {
            get
            {
                return this.thumbnailUrl;
            }
            set
            {
                if (this.OnPropertyChanging(this.thumbnailUrl, value))
                {
                    this.thumbnailUrl = value;
                    this.OnValidateProperty("ThumbnailUrl");
                    this.OnPropertyChanged("ThumbnailUrl");
                }
            }
        }

        public Boolean IsDownloadAvailable
        {
            get
            {
                return this._isDownloadAvailable;
            }
            set
            {
                // The download flag is only stored here; nothing in this class sets it from Url,
                // Path or ThumbnailUrl.
                if (this.OnPropertyChanging(this._isDownloadAvailable, value))
                {
                    this._isDownloadAvailable = value;
                    this.OnValidateProperty("IsDownloadAvailable");
                    this.OnPropertyChanged("IsDownloadAvailable");
                }
            }
        }
  	}
}
