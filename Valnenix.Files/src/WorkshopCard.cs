/*
 * Wraps the contents of a workshop card download and exposes its identification fields and its
 * latest activity time. Each public property reads one of two lazily cached data models, which are
 * fetched by file ID through a DataController built in the constructor. When a model is absent,
 * properties fall back to defaults: null text, an empty CardNumber, or the TimeReal extremes.
 * GetFilename builds a file name under one of three numbered conventions, and its static overload
 * takes the identification parts as arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Represents a workshop card
    /// </summary>
    public class WorkshopCard
    {
        /// <summary>
        /// Created once, by the constructor. Every model lookup goes through it, keyed by file ID
        /// and occurrence.
        /// </summary>
        private DataController dataController;

        /// <summary>
        /// Caches filled on first access. A null cache is looked up again on every access, because
        /// a failed lookup is not recorded.
        /// </summary>
        private ActivityDailyRecordCollection activityDailyRecords;
        private WorkshopCardIdentification workshopCardIdentification;

        internal WorkshopCard(FileContents contents)
        {
            this.dataController = new DataController(Types.WorkshopCard, contents);
        }

        private ActivityDailyRecordCollection ActivityDailyRecords
        {
            get
            {
                if (this.activityDailyRecords == null)
                {
                    // Tries occurrence 2 first and falls back to occurrence 0 only when that gives
                    // null. If the returned model is of another type, the explicit cast throws
                    // InvalidCastException.
                    this.activityDailyRecords = (ActivityDailyRecordCollection)this.GetDataModel("0504", 2);
                }

                if (this.activityDailyRecords == null)
                {
                    this.activityDailyRecords = (ActivityDailyRecordCollection)this.GetDataModel("0504", 0);
                }

                if (this.activityDailyRecords == null)
                {
                    this.activityDailyRecords = null;
                }

                return this.activityDailyRecords;
            }
        }

        private WorkshopCardIdentification WorkshopCardIdentification
        {
            get
            {
                if (this.workshopCardIdentification == null)
                {
                    // Same lookup order as the activity records (occurrence 2, then 0), here for
                    // file 0520.
                    this.workshopCardIdentification = (WorkshopCardIdentification)this.GetDataModel("0520", 2);
                }

                if (this.workshopCardIdentification == null)
                {
                    this.workshopCardIdentification = (WorkshopCardIdentification)this.GetDataModel("0520", 0);
                }

                if (this.workshopCardIdentification == null)
                {
                    this.workshopCardIdentification = null;
                }

                return this.workshopCardIdentification;
            }
        }

        /// <summary>
        /// Card number
        /// </summary>
        public CardNumber CardNumber
        {
            get
            {
                // Each getter reevaluates WorkshopCardIdentification. After the first successful
                // lookup, this just returns the cached object.
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.cardNumber;
                }
                else
                {
                    // A new default CardNumber rather than null, so callers never receive null
                    // from this property.
                    return new CardNumber();
                }
            }
        }

        /// <summary>
        /// Card validity begin
        /// </summary>
        public TimeReal CardValidityBegin
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.cardValidityBegin;
                }
                else
                {
                    // A missing begin gives MinValue and a missing expiry gives MaxValue, the
                    // widest possible span.
                    return TimeReal.MinValue;
                }
            }
        }

        /// <summary>
        /// Card expiry date
        /// </summary>
        public TimeReal CardExpiryDate
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.cardExpiryDate;
                }
                else
                {
                    return TimeReal.MaxValue;
                }
            }
        }

        /// <summary>
        /// Card holder name - first names
        /// </summary>
        public string CardHolderFirstNames
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.cardHolderFirstNames;
                }
                else
                {
                    // The text properties return null when no identification was found.
                    return null;
                }
            }
        }

        /// <summary>
        /// Card holder name - surname
        /// </summary>
        public string CardHolderSurname
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.cardHolderSurname;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Name of the workshop
        /// </summary>
        public string WorkshopName
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.workshopName;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Address of the workshop
        /// </summary>
        public string WorkshopAddress
        {
            get
            {
                if (WorkshopCardIdentification != null)
                {
                    return WorkshopCardIdentification.workshopAddress;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Issuing nation - two alphabets and one numeric notation
        /// </summary>
        public string CardIssuingMemberStateAlpha
        {
            // Null when there is no identification, as for the other text properties.
            get { return this.WorkshopCardIdentification != null ? NationAlpha.GetNationAlpha(this.WorkshopCardIdentification.cardIssuingMemberState) : null; }
        }

        /// <summary>
        /// The latest time on the newest daily record: the record date, raised to any later
        /// activity change time. For example, changes at 06:10 and 14:35 give 14:35. With no
        /// records, the result is MinValue.
        /// </summary>
        public TimeReal LastActivity
        {
            get
            {
                // A card without activity records has no newest record either.
                ActivityDailyRecord record = this.ActivityDailyRecords != null ? this.ActivityDailyRecords.Newest : null;
                if (record == null)
                {
                    return TimeReal.MinValue;
                }

                // With no changes, the loop would leave the date unchanged anyway; this returns it
                // directly.
                if (record.ActivityChangeInfos.Count == 0)
                {
                    return record.activityRecordDate;
                }

                TimeReal result = record.activityRecordDate;
                foreach (ActivityChangeInfo value in record.ActivityChangeInfos)
                {
                    // The strict comparison keeps the current value on ties, and change times
                    // before the record date never lower the result.
                    if (value.time > result)
                    {
                        result = value.time;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns whatever DataController gives for the ID and occurrence; the private getters
        /// cast this result.
        /// </summary>
        public DataModel GetDataModel(string fileID, int fileOccurrence)
        {
            return dataController.GetDataModel(fileID, fileOccurrence);
        }

        /// <summary>
        /// Needs the identification to be present, because its member state is read without the
        /// null check the properties use.
        /// </summary>
        public string GetFilename(DateTime downloadDate, int namingConvention)
        {
            return GetFilename(downloadDate, namingConvention, this.CardHolderFirstNames, this.CardHolderSurname,
                this.CardNumber, this.WorkshopCardIdentification.cardIssuingMemberState);
        }

        /// <summary>
        /// The naming conventions for any card, from the parts of its identification. Driver
        /// cards are named by the same rules.
        /// </summary>
        internal static string GetFilename(DateTime downloadDate, int namingConvention, string cardHolderFirstNames,
            string cardHolderSurname, CardNumber cardNumber, byte cardIssuingMemberState)
        {
            // Collects the name parts, which each convention joins with its own separator and
            // extension.
            List<String> infos = new List<string>();

            switch (namingConvention)
            {
                case 0:
                    // Produces C_yyyyMMdd_HHmm_<first initial>_<surname>_<card number>.ddd. The
                    // first names must be non-empty for Substring(0, 1), and only trailing spaces
                    // are trimmed from the surname.
                    infos.Add("C");
                    infos.Add(downloadDate.ToString("yyyyMMdd"));
                    infos.Add(downloadDate.ToString("HHmm"));
                    infos.Add(cardHolderFirstNames.Substring(0, 1));
                    infos.Add(cardHolderSurname.TrimEnd());
                    infos.Add(cardNumber.ToString());

                    return String.Join("_", infos.ToArray()) + ".ddd";

                case 1:
                    // The nation code is right-padded with underscores to three characters, so a
                    // two-letter code XX becomes XX_. Since the parts are joined with no
                    // separator, the padding keeps the owner identification at a fixed offset.
                    infos.Add(NationAlpha.GetNationAlpha(cardIssuingMemberState).PadRight(3, '_'));
                    infos.Add(cardNumber.ownerIdentification);
                    // HH is the 24-hour clock, so the stamp has ten digits.
                    infos.Add(downloadDate.ToString("yyMMddHHmm"));

                    return String.Join("", infos.ToArray()) + ".c1b";

                case 2:
                    infos.Add("C");
                    infos.Add(cardNumber.ToString());
                    // Unlike convention 1, the nation code is unpadded here. The date format has
                    // its own underscore, giving C_<card number>_<nation>_yyyyMMdd_HHmm.tgd.
                    infos.Add(NationAlpha.GetNationAlpha(cardIssuingMemberState));
                    infos.Add(downloadDate.ToString("yyyyMMdd_HHmm"));

                    return String.Join("_", infos.ToArray()) + ".tgd";

                default:
                    // Any convention number other than 0, 1 or 2 gives null rather than an
                    // exception.
                    return null;
            }
        }
    }
}
