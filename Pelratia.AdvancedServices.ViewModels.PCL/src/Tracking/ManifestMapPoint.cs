/*
 * Pairs a manifest with its place in a numbered list and whether it is a collection, and builds
 * the numbered label for a map point.
 */
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class ManifestMapPoint
    {
        Manifest manifest;
        public Manifest Manifest
        {
            get { return manifest; }
            set { manifest = value; }
        }
        
        bool isCollection;
        public bool IsCollection
        {
            get { return isCollection; }
            set { isCollection = value; }
        }

        int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string Header
        {
            // Manifest must be set before reading, since its Header is used directly; index 3 with
            // header "Depot" gives "3. Depot".
            get { return index.ToString() + ". " + manifest.Header; }
        }
    }
}
