/*
 * Converts raw integers, such as values read from stored data, into the program's enum types, with
 * one public method per enum. Each public method first checks the integer with Enum.IsDefined and
 * returns a fixed fallback member if it is not a declared member. Otherwise it hands the value to
 * the shared TryParseEnum, which parses its decimal text. Callers therefore never get an
 * undeclared enum value back: 99 on an enum with no member 99 comes back as that enum's fallback.
 */
using System;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.PDA;

namespace Pelratia.AdvancedServices
{
    public static class EnumHelper
    {
        #region Behaviour

        /// <summary>
        /// Same pattern as every parser below: an undeclared value returns the fallback, and a
        /// declared one returns the matching member.
        /// </summary>
        public static BandedField ParseBandedField(int value)
        {
            // Enum.IsDefined matches single declared members only, so a number that is not exactly
            // one member, including a sum of flag members, is mapped to Unknown here.
            if (!Enum.IsDefined(typeof(BandedField), value)) { return BandedField.Unknown; }
            var result = BandedField.Unknown;
            TryParseEnum<BandedField>(value, out result);
            return result;
        }

        #endregion

        #region Generic

        /// <summary>
        /// Turns value into its decimal text and lets Enum.TryParse read it into result. The return
        /// is true whenever no exception is raised, whatever Enum.TryParse itself returns, and
        /// false with default(T) when one is thrown.
        /// </summary>
        private static bool TryParseEnum<T>(int value, out T result) where T : struct
        {
            bool returnValue = false;
            try
            {
                Enum.TryParse<T>(value.ToString(), out result);
                returnValue = true;
            }
            catch
            {
                result = default(T);
                returnValue = false;
            }
            return returnValue;
        }

        #endregion

        #region Tracking

        public static TrackingEventType ParseTrackingEventType(int value)
        {
            if (!Enum.IsDefined(typeof(TrackingEventType), value)) { return TrackingEventType.Unknown; }
            var result = TrackingEventType.Unknown;
            TryParseEnum<TrackingEventType>(value, out result);
            return result;
        }

        public static UnitStatusType ParseUnitStatusType(int value)
        {
            if (!Enum.IsDefined(typeof(UnitStatusType), value)) { return UnitStatusType.Unknown; }
            var result = UnitStatusType.Unknown;
            TryParseEnum<UnitStatusType>(value, out result);
            return result;
        }

        public static TachoStartEventType ParseTachoStartEventType(int value)
        {
            if (!Enum.IsDefined(typeof(TachoStartEventType), value)) { return TachoStartEventType.Unknown; }
            var result = TachoStartEventType.Unknown;
            TryParseEnum<TachoStartEventType>(value, out result);
            return result;
        }

        public static TachoEndEventType ParseTachoEndEventType(int value)
        {
            if (!Enum.IsDefined(typeof(TachoEndEventType), value)) { return TachoEndEventType.Unknown; }
            var result = TachoEndEventType.Unknown;
            TryParseEnum<TachoEndEventType>(value, out result);
            return result;
        }

        #endregion

        #region Traffic Area

        public static TrafficAreaCountryCode ParseTrafficAreaCountryCode(int value)
        {
            if (!Enum.IsDefined(typeof(TrafficAreaCountryCode), value)) { return TrafficAreaCountryCode.Unknown; }
            var result = TrafficAreaCountryCode.Unknown;
            TryParseEnum<TrafficAreaCountryCode>(value, out result);
            return result;
        }

        #endregion

        #region PDA

        public static AppUpdateVehicleAllocationState ParsePDAAllocationState(int value)
        {
            if (!Enum.IsDefined(typeof(AppUpdateVehicleAllocationState), value)) { return AppUpdateVehicleAllocationState.Unknown; }
            var result = AppUpdateVehicleAllocationState.Unknown;
            TryParseEnum<AppUpdateVehicleAllocationState>(value, out result);
            return result;
        }

        #endregion
        #region Unit

        public static UnitFuelUsedSource ParseUnitFuelUsedSource(int value)
        {
            // The fallback here is Engine rather than an Unknown member, so an unrecognised source
            // reads as Engine.
            if (!Enum.IsDefined(typeof(UnitFuelUsedSource), value)) { return UnitFuelUsedSource.Engine; }
            var result = UnitFuelUsedSource.Engine;
            TryParseEnum<UnitFuelUsedSource>(value, out result);
            return result;

        }

        #endregion

        #region Questionnaires

        public static TargetType ParseQuestionnaireDefinitionTargetType(int value)
        {
            // An undeclared value yields Unknown, while Generic below is only a starting value
            // that the out parameter of TryParseEnum replaces.
            if (!Enum.IsDefined(typeof(TargetType), value)) { return TargetType.Unknown; }
            var result = TargetType.Generic;
            TryParseEnum<TargetType>(value, out result);
            return result;

        }

        #endregion
    }
}
