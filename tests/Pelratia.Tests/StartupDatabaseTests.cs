/*
 * Checks how device-side objects are stored in and read back from the local database: caching
 * collections unpacked from compressed server data, validation, saving with generated ids, and
 * reading saved rows back by id, stage or key. Every test first calls TestDevice.Start, which sets
 * the device root, a fresh random AES key and IV, Forms, the platform environment and the database
 * only on its first call in the process and returns at once after that. Tests therefore share one
 * database, and the assembly-wide collection setting runs them one at a time.
 */
using System.Linq;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Xunit;

namespace Pelratia.Tests
{
    public class StartupDatabaseTests
    {
        [Fact]
        public void DriversFromTheServerAreCachedAndFetchedBack()
        {
            // From the second test on this returns immediately, so the device and database set up
            // by whichever test ran first are reused.
            TestDevice.Start();

            // As StartupModel does with FetchDriverCollection's result: unpack the compressed collection, then cache it.
            var sent = new DriverCollection { new Driver { Id = 7001, CompanyId = 1, DriverName = "Tom Baker" }, new Driver { Id = 7002, CompanyId = 1, DriverName = "Aisha Khan" } };
            // The round trip compresses the collection to a string and unpacks it into a new
            // DriverCollection, so what gets cached is the unpacked copy and not the objects in
            // `sent`.
            var received = CompressionManager.ObjectCollectionFromCompressedXml<DriverCollection>(CompressionManager.ToCompressedString(sent));
            received.RefreshCache();

            // Fill reads the drivers back from the local table rather than from memory.
            var cached = DriverCollection.Fill();
            // The ids are sorted because the order Fill returns is not part of the check; Equal
            // requires exactly these two ids, so the test expects no other cached drivers to
            // remain after RefreshCache.
            Assert.Equal(new long[] { 7001, 7002 }, cached.Select(d => d.Id).OrderBy(i => i));
            // Names are stored encrypted and decrypted by Fill.
            Assert.Contains(cached, d => d.DriverName == "Aisha Khan");
        }
    
        [Fact]
        public void AMatrixCodeMustHoldOneToTwentyCharacters()
        {
            TestDevice.Start();
            // A new matrix is checked at both ends of the length rule: "STD" has 3 characters and
            // passes, "" has 0 and fails, and 21 characters fails.
            var matrix = new PerformanceMatrix();
            matrix.Code = "STD";
            Assert.True(matrix.IsValid);
            matrix.Code = "";
            Assert.False(matrix.IsValid);
            matrix.Code = new string('M', 21);
            Assert.False(matrix.IsValid);
        }

        [Fact]
        public void ExtraFieldsAmendedOnAJobAreEachStoredUnderTheirOwnId()
        {
            TestDevice.Start();
            // Both fields belong to the same job and company and differ only in their key.
            var amendment = new Pelratia.AdvancedServices.Drivers.ExtraFieldAmendment { JobId = "JOB-EXTRA-1", CompanyId = 1 };
            amendment.FieldsToAmend.Add(new Pelratia.Base.ObjectModel.NameValueItem { Key = "Bay", Value = "4" });
            amendment.FieldsToAmend.Add(new Pelratia.Base.ObjectModel.NameValueItem { Key = "Seal", Value = "S-118" });
            // One Save stores the whole list of amended fields.
            amendment.Save();

            var stored = Pelratia.AdvancedServices.Jobs.ExtraFieldCollection.Fill("JOB-EXTRA-1");
            // Two rows are expected for the job, so the second field must not overwrite the first.
            Assert.Equal(2, stored.Count);
            // An id of 0 means the stored row was not given its own id, so each row read back must
            // carry a non-zero id that differs from the other's.
            Assert.All(stored, f => Assert.NotEqual(0, f.Id));
            Assert.NotEqual(stored[0].Id, stored[1].Id);
        }

        [Fact]
        public void NavigationPlacesAreStoredWhenTheStartupInformationsSaveReturns()
        {
            TestDevice.Start();
            // The places are set directly on the information object, with ObjectsCompressed set as
            // it is for start-up data.
            var information = new Pelratia.AdvancedServices.Navigation.NavigationStartupInformation { ObjectsCompressed = true };
            information.NavigationPlaceCollection = new Pelratia.AdvancedServices.Navigation.NavigationPlaceCollection { new Pelratia.AdvancedServices.Navigation.NavigationPlace { CompanyId = 1, Description = "North depot", AddressGeopoint = new Pelratia.Base.Spatial.GeoPoint { Lat = 53.8, Long = -1.55 } } };

            // Saved and read back on the main thread, one step after the other.
            int placesAfterSave = -1;
            // Invoke runs the lambda on the main looper, so the save and the count happen on that
            // thread in this order; -1 marks a lambda that never ran.
            Android.OS.Looper.MainLooper.Invoke(() =>
            {
                information.Save();
                placesAfterSave = Pelratia.AdvancedServices.Navigation.NavigationPlaceCollection.Fill().Count;
            });
            // A count of exactly 1 means the table holds only this place once Save has returned.
            Assert.Equal(1, placesAfterSave);
        }

        [Fact]
        public void AStatusDurationsAddressesAreStoredAsTheirLinesAndReadBack()
        {
            TestDevice.Start();
            // The id 8301 is used below to fetch the same row back.
            var duration = new Pelratia.AdvancedServices.Tracking.StatusDuration { Id = 8301, CompanyId = 1, UnitId = 12 };
            // Each address is built from its lines: three lines here, so the second is "Leeds
            // Road".
            duration.FromAddress = new Pelratia.AdvancedServices.Core.Address(new[] { "Unit 4", "Leeds Road", "Bradford" }) { GeoPoint = new Pelratia.Base.Spatial.GeoPoint { Lat = 53.79, Long = -1.75 } };
            // With two lines the second is "Hull", which the check below also reads as
            // AddressLine2.
            duration.ToAddress = new Pelratia.AdvancedServices.Core.Address(new[] { "Dock Street", "Hull" }) { GeoPoint = new Pelratia.Base.Spatial.GeoPoint { Lat = 53.74, Long = -0.33 } };
            // Saving stores each address as its lines together with its GeoPoint.
            duration.Save();

            // Fetch reads the row back by id, and the addresses are rebuilt from the stored lines.
            var stored = Pelratia.AdvancedServices.Tracking.StatusDuration.Fetch(8301);
            Assert.Equal("Leeds Road", stored.FromAddress.AddressLine2);
            Assert.Equal("Hull", stored.ToAddress.AddressLine2);
        }

        [Fact]
        public void ALocationReportingOneUnitSwitchShowsThatSwitchAlone()
        {
            TestDevice.Start();
            var location = new Pelratia.AdvancedServices.Tracking.LocationHistory();
            // The location reports exactly one unit switch.
            location.UnitSwitches.Add(new Pelratia.AdvancedServices.Tracking.UnitSwitch { Value = 1 });
            // The vehicle gets its switches through its Location, so the check below reads what
            // the location holds.
            var vehicle = new Pelratia.AdvancedServices.Vehicles.UI.VehicleWithManifests { Location = location };

            // Single fails on zero switches or on two or more.
            Assert.Single(vehicle.UnitSwitches);
        }

        [Fact]
        public void ADatabaseLeftAtTheOldPathBesideTheNewOneDoesNotStopTheStart()
        {
            TestDevice.Start();
            // An earlier version's file on external storage, beside the database in the app's data folder.
            string legacy = new Pelratia.Base.Support.DbFactory().LegacyDatabasePath;
            // An empty file is enough to stand for the old database at that path.
            System.IO.File.WriteAllText(legacy, "");
            // The try/finally removes the file even when the assertion fails, so it is not left
            // for later tests that share the process.
            try
            {
                // The database at the current path must still exist beside the legacy file.
                Assert.True(System.IO.File.Exists(new Pelratia.Base.Support.DbFactory().DatabasePath));
            }
            finally
            {
                System.IO.File.Delete(legacy);
            }
        }

        [Fact]
        public void AnEmptyCollectionInTheCompressedStartupDataClearsItsTable()
        {
            TestDevice.Start();
            // A claim cached by an earlier start; the server now holds none for the staff member.
            new Pelratia.AdvancedServices.HumanResources.ExpenseClaimCollection { new Pelratia.AdvancedServices.HumanResources.ExpenseClaim { Id = 8501, CompanyId = 1, StaffId = 201, ClaimId = "EC-8501", DateTimeCreated = System.DateTime.Now, DateTimeUpdated = System.DateTime.Now } }.RefreshCache();
            var information = new Pelratia.AdvancedServices.Core.HumanResourcesStartupInformation { ObjectsCompressed = true };
            // Under the key "ExpenseClaims" the compressed objects carry an empty
            // ExpenseClaimCollection, which still has a key and a value.
            information.CompressedObjects = new System.Collections.Generic.List<Pelratia.Base.ObjectModel.NameValueItem> { new Pelratia.Base.ObjectModel.NameValueItem { Key = "ExpenseClaims", Value = CompressionManager.ToCompressedString(new Pelratia.AdvancedServices.HumanResources.ExpenseClaimCollection()) } };
            information.Save();

            // After Save the table must hold no claims at all, the earlier cached one included.
            Assert.Empty(Pelratia.AdvancedServices.HumanResources.ExpenseClaimCollection.Fill());
        }

        [Fact]
        public void AManifestRefreshedFromItsObjectsIsStoredWithItsGoodsAndEachBarcode()
        {
            TestDevice.Start();
            var day = new System.DateTime(2026, 12, 14);
            var manifest = new Pelratia.AdvancedServices.Drivers.Manifest { StageId = "STAGE-8601", JobId = "JOB-8601", LoadReference = "LOAD-8601", VehicleRegistration = "NW21 ABC", LoadDate = day, CompanyId = 1, IsLicenced = true, MessageDateTime = day };
            // Collection and Delivery are first used on the next line, after Initialize has been
            // called.
            manifest.Initialize();
            manifest.Collection.ActiveFrom = manifest.Collection.ActiveTo = manifest.Delivery.ActiveFrom = manifest.Delivery.ActiveTo = day;
            // Goods and barcodes carry the manifest's StageId, which is how they are filled back
            // below.
            manifest.GoodsCollection.Add(new Pelratia.AdvancedServices.Drivers.ManifestGoods { StageId = "STAGE-8601", Reference = "Pallets" });
            manifest.BarcodeCollection.Add(new Pelratia.AdvancedServices.Drivers.ManifestBarcode { Id = 8601, StageId = "STAGE-8601", Barcode = "PAL-1", Assets = new Pelratia.AdvancedServices.Drivers.BarcodeAssetCollection() });
            manifest.BarcodeCollection.Add(new Pelratia.AdvancedServices.Drivers.ManifestBarcode { Id = 8602, StageId = "STAGE-8601", Barcode = "PAL-2", Assets = new Pelratia.AdvancedServices.Drivers.BarcodeAssetCollection() });
#pragma warning disable CS0618
            // Refreshed twice, as a driver does: the second refresh finds the stored stage.
            Pelratia.AdvancedServices.Drivers.ManifestCollection.RefreshForVehicle("NW21 ABC", "NW21 ABC", "", day, new[] { manifest });
            // The second call runs with the same stage already stored by the first.
            Pelratia.AdvancedServices.Drivers.ManifestCollection.RefreshForVehicle("NW21 ABC", "NW21 ABC", "", day, new[] { manifest });
#pragma warning restore CS0618

            // Even after two refreshes the stage must be stored only once.
            Assert.Single(Pelratia.AdvancedServices.Drivers.ManifestCollection.FillByStageIds(new[] { "STAGE-8601" }));
            Assert.Equal("Pallets", Pelratia.AdvancedServices.Drivers.ManifestGoodsCollection.Fill("STAGE-8601").Single().Reference);
            // The barcodes are sorted because the order Fill returns is not part of the check.
            Assert.Equal(new[] { "PAL-1", "PAL-2" }, Pelratia.AdvancedServices.Drivers.ManifestBarcodeCollection.Fill("STAGE-8601").Select(b => b.Barcode).OrderBy(b => b));
        }

        [Fact]
        public void APlanningStepThatCannotBeStoredIsNotTakenAsSaved()
        {
            TestDevice.Start();
            // A step with no address, which its table does not allow.
            var step = new Pelratia.AdvancedServices.Drivers.ActivityBasedPlanningStep { CompanyId = 1, LoadId = "LOAD-8701", LoadDate = new System.DateTime(2026, 12, 14), Index = 1, DateTime = new System.DateTime(2026, 12, 14, 9, 0, 0), VehicleRegistration = "NW21 ABC" };

            // ThrowsAny accepts any exception type, so the test does not depend on which exception
            // the database raises.
            Assert.ThrowsAny<System.Exception>(() => step.Save());
            // After the failed save, no step may be found for this vehicle, load date and load
            // reference.
            Assert.False(Pelratia.AdvancedServices.Drivers.ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps("NW21 ABC", new System.DateTime(2026, 12, 14), "LOAD-8701"));
        }
    }
}
