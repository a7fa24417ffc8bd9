/*
 * A project kept in a SQLite table that also raises PropertyChanged, so bound list rows follow its
 * state. Id has no auto-increment, so the caller supplies it; OpenOpdrachtViewModel copies the
 * server's project Id. Most notifying setters return early when the value is unchanged, while
 * AantalDoorvoeren and AantalOpgeslagen always raise and recompute UnsavedItems from each other.
 * Height, Widht, VoorWerk, BedrijfId, BedrijfsNaam and ContentVersie are plain stored properties
 * without notification.
 */
using SQLite;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace caldeVia.Models
{
    public class Opdracht : INotifyPropertyChanged
    {
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// OnItemClicked fills Height and Widht from the checkout details, together with Image and
        /// TekeningNaam, and only when TekeningAanwezig is true; otherwise they stay as they were.
        /// </summary>
        public int Height { get; set; }
        public int Widht { get; set; }
        private string _naamProject;
        public string NaamProject
        {
            get { return _naamProject; }
            set
            {
                if (value != _naamProject)
                {
                    _naamProject = value;
                    NotifyPropertyChanged(nameof(NaamProject));
                }
            }
        }

        private string _ruimteOmschrijving;
        public string RuimteOmschrijving
        {
            get { return _ruimteOmschrijving; }
            set
            {
                if (value != _ruimteOmschrijving)
                {
                    _ruimteOmschrijving = value;
                    NotifyPropertyChanged(nameof(RuimteOmschrijving));
                }
            }
        }

        private string _omschrijving;
        public string Omschrijving
        {
            get { return _omschrijving; }
            set
            {
                if (value != _omschrijving)
                {
                    _omschrijving = value;
                    NotifyPropertyChanged(nameof(Omschrijving));
                }
            }
        }

        private bool _tekeningAanwezig;
        public bool TekeningAanwezig
        {
            get { return _tekeningAanwezig; }
            set
            {
                if (value != _tekeningAanwezig)
                {
                    _tekeningAanwezig = value;
                    NotifyPropertyChanged(nameof(TekeningAanwezig));
                }
            }
        }

        private string _tekeningNaam;
        public string TekeningNaam
        {
            get { return _tekeningNaam; }
            set
            {
                if (value != _tekeningNaam)
                {
                    _tekeningNaam = value;
                    NotifyPropertyChanged(nameof(TekeningNaam));
                }
            }
        }

        /// <summary>
        /// The inequality check on arrays compares references. A new array with identical bytes
        /// still raises the event, and changing bytes inside the current array raises nothing.
        /// </summary>
        private byte[] _image;
        public byte[] Image
        {
            get { return _image; }
            set
            {
                if (value != _image)
                {
                    _image = value;
                    NotifyPropertyChanged(nameof(Image));
                }
            }
        }

        private byte[] _thumbnail;
        public byte[] Thumbnail
        {
            get { return _thumbnail; }
            set
            {
                if (value != _thumbnail)
                {
                    _thumbnail = value;
                    NotifyPropertyChanged(nameof(Thumbnail));
                }
            }
        }

        /// <summary>
        /// OnItemClicked sets this to true once it has downloaded the project, and stores it with
        /// the project.
        /// </summary>
        private bool _checkedOut;
        public bool CheckedOut
        {
            get { return _checkedOut; }
            set
            {
                if (value != _checkedOut)
                {
                    _checkedOut = value;
                    NotifyPropertyChanged(nameof(CheckedOut));
                }
            }
        }

        /// <summary>
        /// OnItemClicked ignores a tap while this is true. It clears the flag on every path except
        /// the one that deletes the project.
        /// </summary>
        private bool _busy;
        public bool Busy
        {
            get { return _busy; }
            set
            {
                if (value != _busy)
                {
                    _busy = value;
                    NotifyPropertyChanged(nameof(Busy));
                }
            }
        }

        /// <summary>
        /// OnItemClicked uses this as download progress from 0 to 1: it sets 0.001 at the start and
        /// 0 again when the download is done or has failed.
        /// </summary>
        private double _percentage;
        public double Percentage
        {
            get { return _percentage; }
            set
            {
                // Because double is a struct its default value is 0.
                // We can perform an equality operation between two doubles.
                if (!value.Equals(_percentage))
                {
                    _percentage = value;
                    NotifyPropertyChanged(nameof(Percentage));
                }
            }
        }

        /// <summary>
        /// Worked example: with AantalOpgeslagen at 3, setting this to 5 makes UnsavedItems true;
        /// then setting AantalOpgeslagen to 5 makes it false. Each setter compares against the
        /// other's current value, so the final flag does not depend on which one is set first.
        /// </summary>
        private int _aantalDoorvoeren;
        public int AantalDoorvoeren
        {
            get { return _aantalDoorvoeren; }
            set
            {
                _aantalDoorvoeren = value;
                // UnsavedItems is updated, and may raise its own event, before this property's
                // event. A listener reacting to AantalDoorvoeren therefore already sees the new
                // flag.
                UnsavedItems = !(value == AantalOpgeslagen);
                NotifyPropertyChanged(nameof(AantalDoorvoeren));
            }
        }

        private int _aantalOpgeslagen;
        public int AantalOpgeslagen
        {
            get { return _aantalOpgeslagen; }
            set
            {
                _aantalOpgeslagen = value;
                UnsavedItems = !(value == AantalDoorvoeren);
                NotifyPropertyChanged(nameof(AantalOpgeslagen));
            }
        }

        private bool _unsavedItems;
        public bool UnsavedItems
        {
            get { return _unsavedItems; }
            set
            {
                if (value != _unsavedItems)
                {
                    _unsavedItems = value;
                    NotifyPropertyChanged(nameof(UnsavedItems));
                }
            }
        }

        /// <summary>
        /// OpenOpdrachtViewModel takes a project's group to be the one whose Key equals
        /// BedrijfsNaam. ContentVersie is copied from the checkout details.
        /// </summary>
        public bool VoorWerk { get; set; }
        public string BedrijfId { get; set; }
        public string BedrijfsNaam { get; set; }
        public int ContentVersie { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes nameof explicitly, so the CallerMemberName default is never used;
        /// with no subscribers no event is raised.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
