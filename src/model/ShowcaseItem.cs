/*
 * Describes one gallery entry as a set of bindable properties: rating, author, date, text, id,
 * three URIs, a nested LatLong, country text, title and view count. Every setter follows one
 * pattern: it compares the new value with the backing field, stores it only if they differ, and
 * then passes the property name to RaisePropertyChanged. Value-type properties compare by Equals,
 * while string, Uri and LatLong properties compare by reference, so what counts as a change
 * depends on the property's type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ImageGallery.Web.model
{
    public class ShowcaseItem : INotifyPropertyChanged
    {
        private double AverageRatingField;
        [DataMember]
        public double AverageRating
        {
            get
            {
                return this.AverageRatingField;
            }
            set
            {
                // AverageRating has no range check, so a value such as 7.5 or NaN is stored as
                // given.
                if (!this.AverageRatingField.Equals(value))
                {
                    this.AverageRatingField = value;
                    this.RaisePropertyChanged("AverageRating");
                }

            }
        }

        private string CreatedByField;
        [DataMember]
        public string CreatedBy
        {
            get
            {
                return this.CreatedByField;
            }
            set
            {
                // Reference comparison means a different string instance with the same text still
                // counts as a change and raises the event, while reassigning the identical
                // instance does not.
                if (!object.ReferenceEquals(this.CreatedByField, value))
                {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }

            }
        }

        private DateTime DateAddedField;
        [DataMember]
        public DateTime DateAdded
        {
            get
            {
                return this.DateAddedField;
            }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs from the stored one
                // only in Kind (local, UTC or unspecified) is not stored and raises nothing.
                if (!this.DateAddedField.Equals(value))
                {
                    this.DateAddedField = value;
                    this.RaisePropertyChanged("DateAdded");
                }

            }
        }

        private string DescriptionField;
        [DataMember]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if (!object.ReferenceEquals(this.DescriptionField, value))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }

            }
        }


        private int IdField;
        [DataMember]
        public int Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                // An int compared by value: setting Id to 0 on a new item finds the field already
                // 0 and raises nothing.
                if (!this.IdField.Equals(value))
                {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }

            }
        }

        private Uri ImageUriField;
        [DataMember]
        public Uri ImageUri
        {
            get
            {
                return this.ImageUriField;
            }
            set
            {
                // Two Uri objects built from the same text are different references, so assigning
                // one raises the event even though the address is unchanged.
                if (!object.ReferenceEquals(this.ImageUriField, value))
                {
                    this.ImageUriField = value;
                    this.RaisePropertyChanged("ImageUri");
                }

            }
        }

        private LatLong LatLongField;
        [DataMember]
        public LatLong LatLong
        {
            get
            {
                return this.LatLongField;
            }
            set
            {
                // Only replacing the whole LatLong object raises "LatLong" here; changing Latitude
                // or Longitude on the existing instance raises PropertyChanged on that LatLong,
                // not on this item.
                if (!object.ReferenceEquals(this.LatLongField, value))
                {
                    this.LatLongField = value;
                    this.RaisePropertyChanged("LatLong");
                }

            }
        }

        private Uri NavigateUriField;
        [DataMember]
        public Uri NavigateUri
        {
            get
            {
                return this.NavigateUriField;
            }
            set
            {
                if (!object.ReferenceEquals(this.NavigateUriField, value))
                {
                    this.NavigateUriField = value;
                    this.RaisePropertyChanged("NavigateUri");
                }

            }
        }

        private string OriginatingCountryField;
        [DataMember]
        public string OriginatingCountry
        {
            get
            {
                return this.OriginatingCountryField;
            }
            set
            {
                if (!object.ReferenceEquals(this.OriginatingCountryField, value))
                {
                    this.OriginatingCountryField = value;
                    this.RaisePropertyChanged("OriginatingCountry");
                }

            }
        }

        private Uri ThumbnailUriField;
        [DataMember]
        public Uri ThumbnailUri
        {
            get
            {
                return this.ThumbnailUriField;
            }
            set
            {
                if (!object.ReferenceEquals(this.ThumbnailUriField, value))
                {
                    this.ThumbnailUriField = value;
                    this.RaisePropertyChanged("ThumbnailUri");
                }

            }
        }

        private string TitleField;
        [DataMember]
        public string Title
        {
            get
            {
                return this.TitleField;
            }
            set
            {
                if (!object.ReferenceEquals(this.TitleField, value))
                {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }

            }
        }

        private int ViewsField;
        [DataMember]
        public int Views
        {
            get
            {
                return this.ViewsField;
            }
            set
            {
                // Views has no bounds or increment logic, so any int, including a negative one, is
                // stored as given.
                if (!this.ViewsField.Equals(value))
                {
                    this.ViewsField = value;
                    this.RaisePropertyChanged("Views");
                }

            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the invocation from failing if the last handler unsubscribes
            // after the null check.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
