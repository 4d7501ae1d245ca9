/*
 * Turns a reader row's TCU_Inputs integer into four switch values, least significant bit first.
 */
using System;
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitSwitchCollection : BaseObjectCollection<UnitSwitch>
    {
        public void InitializeFromReader(IDataReader reader)
        {
            Clear();
            Add(new UnitSwitch());
            Add(new UnitSwitch());
            Add(new UnitSwitch());
            Add(new UnitSwitch());

            // For example 5 gives "101", so the loop sets switches 0 and 2 to 1 and switch 1 to 0,
            // and switch 3 keeps its default of 0.
            string intValue = Convert.ToString(DataField.GetValue<int>(reader["TCU_Inputs"]), 2);
            int iterator = 0;

            for (int i = intValue.Length - 1; i >= 0; i--)
            {
                this[iterator].Value = int.Parse(intValue[i].ToString());
                iterator++;
            }

        }
       

        }
}
