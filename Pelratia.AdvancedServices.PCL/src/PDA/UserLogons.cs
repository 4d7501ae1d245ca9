/*
 * Models a logon that belongs to a company, with a user id, a password, a user name and a
 * collection of client updates. The constructor stamps Core.Application.CompanyId and leaves all
 * three strings null, so a fresh record breaks all three business rules until each one is filled
 * in. Setters write only when OnPropertyChanging agrees, then validate and notify. ToString
 * returns the user id.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA {
    public class UserLogons : CompanyDataObject {

        #region constructor
        public UserLogons() {
            BeginInitialize();
            // The company comes from the running application, not from the caller.
            CompanyId = Core.Application.CompanyId;
            this.userID = null;
            this.password = null;
            this.userName = null;
            // ClientUpdates starts as an empty collection rather than null, so callers can add
            // items without a null check.
            this.clientUpdates = new ClientUpdateCollection();

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        #endregion

        #region properties

        #region UserID
        private string userID;
        public string UserID {
            get { return this.userID; }
            set {
                if (OnPropertyChanging(this.userID, value)) {
                    this.userID = value;
                    OnValidateProperty("UserID");
                    OnPropertyChanged("UserID");
                }
            }
        }
        #endregion

        #region Password
        private string password;
        public string Password {
            get { return this.password; }
            set {
                if (OnPropertyChanging(this.password, value)) {
                    this.password = value;
                    OnValidateProperty("Password");
                    OnPropertyChanged("Password");
                }
            }
        }
        #endregion

        #region UserName
        private string userName;
        public string UserName {
            get { return this.userName; }
            set {
                if (OnPropertyChanging(this.userName, value)) {
                    this.userName = value;
                    OnValidateProperty("UserName");
                    OnPropertyChanged("UserName");
                }
            }
        }
        #endregion

        #region ClientUpdates
        private ClientUpdateCollection clientUpdates;
        public ClientUpdateCollection ClientUpdates {
            get { return this.clientUpdates; }
            set {
                if (OnPropertyChanging(this.clientUpdates, value)) {
                    // Replacing the collection raises no PropertyChanged, unlike the string
                    // properties.
                    this.clientUpdates = value;
                    OnValidateProperty("ClientUpdates");
                }
            }
        }
        #endregion

        #endregion

        //*******************************************************
        //* Begin Business rules
        //*******************************************************
        public override void InitializeBusinessRules() {
            //DataObject rules
            base.InitializeBusinessRules();
            // All three rules use the same not-null-or-empty test, so a value made only of spaces
            // passes.
            base.AddBusinessRule(new Pelratia.Base.ObjectModel.BusinessRule("UserID", "The user ID cannot be blank", new Pelratia.Base.ObjectModel.DelegateBusinessRule(ValidateUserID)));
            base.AddBusinessRule(new Pelratia.Base.ObjectModel.BusinessRule("Password", "The password cannot be blank", new Pelratia.Base.ObjectModel.DelegateBusinessRule(ValidatePassword)));
            base.AddBusinessRule(new Pelratia.Base.ObjectModel.BusinessRule("UserName", "The user name cannot be blank", new Pelratia.Base.ObjectModel.DelegateBusinessRule(ValidateUserName)));
        }

        /// <summary>
        /// Reads the stored field, so it judges the value only after the setter has written it.
        /// </summary>
        private bool ValidateUserID() {
            return !String.IsNullOrEmpty(this.userID);
        }

        private bool ValidatePassword() {
            return !String.IsNullOrEmpty(this.password);
        }

        private bool ValidateUserName() {
            return !String.IsNullOrEmpty(this.userName);
        }



        /// <summary>
        /// Returns userID as it is, so the result is null for a new logon until UserID is set.
        /// </summary>
        public override string ToString() {
            return this.userID;
        }
        //*******************************************************
        //* End Business rules
        //*******************************************************

    }

    public class UserLogonCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<UserLogons> {
    }
}
