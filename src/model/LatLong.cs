/*
 * Holds one coordinate pair as a bindable object. Each setter stores a new value only when it
 * differs from the current one, then passes the property name to RaisePropertyChanged, which hands
 * it to every PropertyChanged subscriber.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ImageGallery.Web.model
{
    public class LatLong : INotifyPropertyChanged
    {
        private double LatitudeField;
        [DataMember]
        public double Latitude
        {
            get
            {
                return this.LatitudeField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, unlike the == operator, so assigning
                // NaN twice raises the event only once.
                if (!this.LatitudeField.Equals(value))
                {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }

            }
        }

        private double LongitudeField;
        [DataMember]
        public double Longitude
        {
            get
            {
                return this.LongitudeField;
            }
            set
            {
                if (!this.LongitudeField.Equals(value))
                {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }

            }
        }

        public override string ToString()
        {
            return "LatitudeField=" + LatitudeField + "，Longitude=" + Longitude;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot turn the call into a NullReferenceException.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
