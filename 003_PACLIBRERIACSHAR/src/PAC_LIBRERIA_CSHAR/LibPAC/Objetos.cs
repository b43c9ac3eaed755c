/*
 * Plain holders for errors, statuses and validation notices, each tied to an RFC string, plus a
 * few strings loaded through EncodedStrings. Every property only reads or writes its backing
 * field, with no checks. Nulls and any integer are accepted, and unset values stay null or 0.
 */
namespace Common
{
    /// <summary>
    /// Holds one error: the RFC it applies to, a numeric code, text and an event identifier.
    /// </summary>
    internal class ErrorDetail
    {
        // Fields
        private string rfc;
        private int number;
        private string description;
        private string eventId;
        
        // Methods
        public ErrorDetail()
        {
        }

        // Properties
        public string RFC
        {
            get
            {
                return this.rfc;
            }
            set
            {
                this.rfc = value;
            }
        }

        /// <summary>
        /// Number starts at 0, so an unset code cannot be told apart from a code of 0.
        /// </summary>
        public int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        public string EventID
        {
            get
            {
                return eventId;
            }
            set
            {
                eventId = value;
            }
        }
    }

    /// <summary>
    /// Holds a status for one RFC as a number plus text; Status is not limited to any range.
    /// </summary>
    internal class StatusInfo
    {
        // Fields
        private string rfc;
        private int status;
        private string description;
        
        // Methods
        public StatusInfo()
        {
        }

        // Properties
        public string RFC
        {
            get
            {
                return this.rfc;
            }
            set
            {
                this.rfc = value;
            }
        }

        public int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
    }

    /// <summary>
    /// The type initializer fills each field with one EncodedStrings.Get call, so the lookups run
    /// once per application domain, no later than the first access to a field. An exception thrown
    /// there surfaces as TypeInitializationException on every later access.
    /// </summary>
    internal static class ResourceStrings
    {
        // Fields
        public static string FirstString = EncodedStrings.Get(1402);
        public static string SecondString = EncodedStrings.Get(1475);
        public static string ThirdString = EncodedStrings.Get(1548);
        public static string FourthString = EncodedStrings.Get(1619);
    }

    /// <summary>
    /// Holds one validation notice: a number and description together with node, antecedent and
    /// suggestion text, the same four text items AdvertenciaValidacion carries, plus an RFC and an
    /// event identifier.
    /// </summary>
    internal class ValidationNotice
    {
        // Fields
        private string rfc;
        private int number;
        private string description;
        private string node;
        private string antecedent;
        private string suggestion;
        private string eventId;
        
        // Methods
        public ValidationNotice()
        {
        }

        // Properties
        public string RFC
        {
            get
            {
                return this.rfc;
            }
            set
            {
                this.rfc = value;
            }
        }

        public int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Node, Antecedent and Suggestion may stay null when a notice has no such detail.
        /// </summary>
        public string Node
        {
            get
            {
                return this.node;
            }
            set
            {
                this.node = value;
            }
        }

        public string Antecedent
        {
            get
            {
                return this.antecedent;
            }
            set
            {
                this.antecedent = value;
            }
        }

        public string Suggestion
        {
            get
            {
                return this.suggestion;
            }
            set
            {
                this.suggestion = value;
            }
        }

        public string EventID
        {
            get
            {
                return eventId;
            }
            set
            {
                eventId = value;
            }
        }
    }
}
