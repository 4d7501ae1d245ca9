/*
 * Plain container for one item's image bytes split across four arrays, with an identifier and an
 * image size; the properties store and return values with no checks or notifications.
 */
namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// This defines an audit item containing the image data of a single audit item.
	/// </summary>
	public class PrintCanItem
	{
		public const int SlotSize = 12000;
		private int canItemId;
		private byte[] data1;
		private byte[] data2;
		private byte[] data3;
		private byte[] data4;
		/// <summary>
		/// Stored apart from the arrays; nothing here ties it to their lengths.
		/// </summary>
		private int imageSize;

		public int CanItemId
		{
			get { return this.canItemId; }
			set { this.canItemId = value; }
		}

		public byte[] Data1
		{
			get { return this.data1; }
			set { this.data1 = value; }
		}

		public byte[] Data2
		{
			get { return this.data2; }
			set { this.data2 = value; }
		}

		public byte[] Data3
		{
			get { return this.data3; }
			set { this.data3 = value; }
		}

		public byte[] Data4
		{
			get { return this.data4; }
			set { this.data4 = value; }
		}

		public int ImageSize
		{
			get { return this.imageSize; }
			set { this.imageSize = value; }
		}
	}
}
