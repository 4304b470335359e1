namespace Valnenix.Files
{
    /// <summary>
    /// Gives the data models of a card file by elementary file ID
    /// </summary>
    internal class DataController
    {
        private readonly Types type;
        private readonly FileContents contents;

        internal DataController(Types type, FileContents contents)
        {
            this.type = type;
            this.contents = contents;
        }

        /// <summary>
        /// The model of the block with this file ID whose block type is fileOccurrence (0 for
        /// the first generation, 2 for the second). Null when the file has no such block or no
        /// model is known for it.
        /// </summary>
        internal DataModel GetDataModel(string fileID, int fileOccurrence)
        {
            byte[] data = this.contents.GetData(fileID, fileOccurrence);
            if (data == null)
            {
                return null;
            }

            switch (fileID)
            {
                case "0504":
                    return new ActivityDailyRecordCollection(data);

                case "0520":
                    if (this.type == Types.WorkshopCard)
                    {
                        return new WorkshopCardIdentification(data);
                    }
                    return null;

                default:
                    return null;
            }
        }
    }
}
