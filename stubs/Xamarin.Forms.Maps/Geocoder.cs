// Stand-in for Xamarin.Forms.Maps.Geocoder (package not served here): turns an address into
// positions and a position into address lines through the geocoding service that the platform
// installs. This machine has no such service, so until one is installed both give no results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms.Maps
{
    public class Geocoder
    {
        /// <summary>Set by the platform that has a geocoding service.</summary>
        public static Func<string, Task<IEnumerable<Position>>> GetPositionsForAddressAsyncFunc { get; set; }

        /// <summary>Set by the platform that has a geocoding service.</summary>
        public static Func<Position, Task<IEnumerable<string>>> GetAddressesForPositionAsyncFunc { get; set; }

        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            if (GetPositionsForAddressAsyncFunc == null)
                return Task.FromResult(Enumerable.Empty<Position>());

            return GetPositionsForAddressAsyncFunc(address);
        }

        public Task<IEnumerable<string>> GetAddressesForPositionAsync(Position position)
        {
            if (GetAddressesForPositionAsyncFunc == null)
                return Task.FromResult(Enumerable.Empty<string>());

            return GetAddressesForPositionAsyncFunc(position);
        }
    }
}
