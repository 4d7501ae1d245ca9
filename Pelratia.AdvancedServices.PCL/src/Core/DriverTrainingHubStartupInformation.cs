/*
 * Holds the data sets a connecting mobile client receives: performance indicator masks, drivers,
 * vehicles, RSS feeds, a peer group and a performance matrix. Save runs the base class save first
 * and then takes one of two paths, chosen by ObjectsCompressed. On one path each populated object
 * refreshes its own cache or saves itself. On the other, the compressed XML for each set is looked
 * up by name and bulk-inserted into its database table inside one shared transaction.
 */
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using System;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Mobile version of StartupInformation which holds everything for the mobile app when it connects to a server
    /// </summary>
    public class DriverTrainingHubStartupInformation : MobileStartupInformationBase
	{
		#region Fields

		/// <summary>
		/// Each of these fields stays null until assigned; SaveWithObjects skips null ones, so any
		/// subset of them may be populated.
		/// </summary>
		private PerformaceIndicatorMaskCollection performaceIndicatorMaskCollection;
		private DriverCollection driverCollection;
		private VehicleCollection vehicleCollection;
		private RSSFeedCollection rssFeedCollection;
		private PeerGroup peerGroup;
		private PerformanceMatrix performanceMatrix;

		#endregion

		#region Properties

		/// <summary>
		/// Every setter in this class follows one pattern: OnPropertyChanging decides whether the
		/// new value is accepted, and only then is the field replaced, validated and
		/// change-notified; a rejected value leaves the field and listeners untouched.
		/// </summary>
		public PerformaceIndicatorMaskCollection PerformaceIndicatorMaskCollection
		{
			get { return performaceIndicatorMaskCollection; }
			set
			{
				if (OnPropertyChanging(this.performaceIndicatorMaskCollection, value))
				{
					this.performaceIndicatorMaskCollection = value;
					OnValidateProperty("PerformaceIndicatorMaskCollection");
					OnPropertyChanged("PerformaceIndicatorMaskCollection");
				}
			}
		}

		public DriverCollection DriverCollection
		{
			get { return driverCollection; }
			set
			{
				if (OnPropertyChanging(this.driverCollection, value))
				{
					this.driverCollection = value;
					OnValidateProperty("DriverCollection");
					OnPropertyChanged("DriverCollection");
				}
			}
		}

		public VehicleCollection VehicleCollection
		{
			get { return vehicleCollection; }
			set
			{
				if (OnPropertyChanging(this.vehicleCollection, value))
				{
					this.vehicleCollection = value;
					OnValidateProperty("VehicleCollection");
					OnPropertyChanged("VehicleCollection");
				}
			}
		}

		public RSSFeedCollection RSSFeedCollection
		{
			get { return rssFeedCollection; }
			set
			{
				if (OnPropertyChanging(this.rssFeedCollection, value))
				{
					this.rssFeedCollection = value;
					OnValidateProperty("RSSFeedCollection");
					OnPropertyChanged("RSSFeedCollection");
				}
			}
		}

		public PeerGroup PeerGroup
		{
			get { return peerGroup; }
			set
			{
				if (OnPropertyChanging(this.peerGroup, value))
				{
					this.peerGroup = value;
					OnValidateProperty("peerGroup");
					OnPropertyChanged("peerGroup");
				}
			}
		}
		public PerformanceMatrix PerformanceMatrix
		{
			get { return performanceMatrix; }
			set
			{
				if (OnPropertyChanging(this.performanceMatrix, value))
				{
					this.performanceMatrix = value;
					OnValidateProperty("PerformanceMatrix");
					OnPropertyChanged("PerformanceMatrix");
				}
			}
		}

		#endregion


		#region Persistence
		/// <summary>
		/// The base class's data is saved before this class's own sets; any exception is written
		/// through ErrorLogger and then thrown again, so callers still see the failure.
		/// </summary>
		public override void Save()
		{
			try
			{
				base.Save();
				// ObjectsCompressed picks the path: compressed XML written as SQL rows in one
				// transaction, or the in-memory objects persisting themselves.
				if (ObjectsCompressed)
				{
					SaveWithCompression();
				}
				else
				{
					SaveWithObjects();
				}
			}
			catch (Exception ex)
			{
				Base.ErrorLogger.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// The four collections only call RefreshCache, while performanceMatrix and peerGroup call
		/// their own Save; no transaction is opened in this method.
		/// </summary>
		private void SaveWithObjects()
		{
			if (performaceIndicatorMaskCollection != null)
			{
				performaceIndicatorMaskCollection.RefreshCache();
			}
			if (driverCollection != null)
			{
				driverCollection.RefreshCache();
			}
			if (vehicleCollection != null)
			{
				vehicleCollection.RefreshCache();
			}
			if (rssFeedCollection != null)
			{
				rssFeedCollection.RefreshCache();
			}
			if (performanceMatrix != null)
			{
				performanceMatrix.Save();
			}
			if (peerGroup != null)
			{
				peerGroup.Save();
			}
		}

		private void SaveWithCompression()
		{
            // Every insert below uses trans.Transaction, so the data sets commit or roll back
            // together; Finish runs in finally whether the commit succeeded or not.
            using (var trans = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    trans.BeginTransaction();

					// Each set is looked up by its key among the compressed objects; when the
					// lookup returns null, this method issues no statement at all for that set's
					// table.
					var xel = GetXmlFromCompressedObjects("PerformaceIndicatorMaskCollection");
					if (xel != null)
					{
						// Each Commit receives the INSERT prefix, a row generator applied per
						// element, the type's clear-table command, the shared transaction and a
						// flag; the flag is false only for the matrix header and the peer group.
						SqlHelper.Commit(xel, "INSERT INTO TR_PerformanceIndicatorMasks (ID, Locale, PerformanceIndicatorNumber, Description) VALUES ", x => PerformaceIndicatorMask.GenerateInsert(x), PerformaceIndicatorMask.ClearTableCommand(), trans.Transaction, true);
					}

					xel = GetXmlFromCompressedObjects("DriverCollection");
					if (xel != null)
					{
						SqlHelper.Commit(xel, "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ",
									x => Driver.GenerateInsert(x),
									Driver.ClearTableCommand(),
									trans.Transaction, true);
					}
					xel = GetXmlFromCompressedObjects("VehicleCollection");
					if (xel != null)
					{
						SqlHelper.Commit(xel, "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ",
									x => Vehicle.GenerateInsert(x),
									Vehicle.ClearTableCommand(),
									trans.Transaction, true);
					}

					xel = GetXmlFromCompressedObjects("RSSFeedCollection");
					if (xel != null)
					{
						SqlHelper.Commit(xel, "INSERT INTO RSSFeeds (ID, CompanyID, Description, FeedURL, Locale, LocalURL, Source, FeedData, DateTimeUpdated, PDADescription, IsMapEnabled, IsSelectedFeed) VALUES ",
									x => RSSFeed.GenerateInsert(x),
									RSSFeed.ClearTableCommand(),
									trans.Transaction, true);
					}
					
					
					// One matrix element carries its child collections, so this single lookup
					// feeds four tables: the matrix row, its columns, its grade bands and, for
					// each column, its ranges.
					xel = GetXmlFromCompressedObjects("PerformanceMatrix");
					if (xel != null)
					{
						SqlHelper.Commit(xel, "INSERT INTO TR_PerformanceMatrices( ID, CompanyID, MatrixCode, MatrixDescription, MatrixTemplateID, OverallTotalColour, OverallTarget) VALUES ",
									x => PerformanceMatrix.GenerateInsert(x),
									PerformanceMatrix.ClearTableCommand(),
									trans.Transaction, false);

						SqlHelper.Commit(xel.Element("MatrixColumnCollection"), "INSERT INTO TR_PerformanceMatrixColumns ( ID, MatrixID, MatrixColumnID, Description, PerformanceIndicatorNumber, BandAffected, RangeDirection, ColumnColour, Target, DisplayOrder) VALUES ",
									x => MatrixColumn.GenerateInsert(x),
									MatrixColumn.ClearTableCommand(),
									trans.Transaction, true);

						SqlHelper.Commit(xel.Element("MatrixGradeBandCollection"), "INSERT INTO TR_PerformanceMatrixGradeBands (ID, MatrixID, Threshold, Grade, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString) VALUES ",
									x => MatrixGradeBand.GenerateInsert(x),
									MatrixGradeBand.ClearTableCommand(),
									trans.Transaction, true);

						// Ranges are nested under each MatrixColumn, so one Commit runs per
						// column. clearTable lets only the first column's call pass
						// MatrixColumnRange.ClearTableCommand(); every later call passes an empty
						// string in that slot. With three columns, column 1 passes the clear
						// command and columns 2 and 3 pass an empty string; with no columns, no
						// range Commit runs.
						bool clearTable = true;
						foreach (var columnElement in xel.Element("MatrixColumnCollection").Elements("MatrixColumn"))
						{
							if (clearTable)
							{
								SqlHelper.Commit(columnElement.Element("RangeCollection"), "INSERT INTO TR_PerformanceMatrixColumnRanges (ID, MatrixID, PerformanceMatrixColumnsID, Range, Weight) VALUES ",
									x => MatrixColumnRange.GenerateInsert(x),
									MatrixColumnRange.ClearTableCommand(),
									trans.Transaction, true);
							}
							else
							{
								SqlHelper.Commit(columnElement.Element("RangeCollection"), "INSERT INTO TR_PerformanceMatrixColumnRanges (ID, MatrixID, PerformanceMatrixColumnsID, Range, Weight) VALUES ",
									x => MatrixColumnRange.GenerateInsert(x),
									"",
									trans.Transaction, true);
							}
							clearTable = false;
						}
					}

					xel = GetXmlFromCompressedObjects("PeerGroup");
					if (xel != null)
					{
						SqlHelper.Commit(xel, "INSERT INTO TR_DriverPeerGroup (ID, CompanyID, Title, EnableDriversToViewOtherDriversInGroup, PerformanceMatrixID) VALUES ",
									x => PeerGroup.GenerateInsert(x),
									PeerGroup.ClearTableCommand(),
									trans.Transaction, false);
					}

					// Reached only after every present set has been inserted; an exception at any
					// earlier step rolls back all of them and is rethrown.
					trans.Commit();
				}
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    trans.Finish();
                }
            }
		}

		#endregion
	}
}
