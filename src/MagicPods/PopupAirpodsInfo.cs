/*
 * Bindable state for a set of earbuds: Name, Color and IsConnectButtonEnabled raise
 * PropertyChanged on every set, even with an unchanged value, while Model and Battery raise it
 * only on a real change. Battery levels are kept in the shared _batteryInfo object, whose Devices
 * are reset whenever Model changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace MagicPods
{
    public class PopupAirpodsInfo : INotifyPropertyChanged
    {
        private string _name;
        private string _model;
        private string _color;
        private bool _isConnectButtonEnabled;
        /// <summary>
        /// Created once with a null argument and kept for the object's life; Model and Battery both
        /// work on this same instance.
        /// </summary>
        private NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace _batteryInfo = new NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace(null);
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<string> ConnectAirPodsByModel;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Model
        {
            get { return _model; }
            set
            {
                // Refreshes Devices before storing _model, so if the lookup throws, the old model
                // stays in place and no event is raised.
                if (_model != value)
                {
                    _batteryInfo.Devices = NAudio.CoreAudioApi.HeadsetCatalog.Lookup.FindDevices(value);
                    _model = value;
                    OnPropertyChanged("Model");
                }
            }
        }

        public Dictionary<string, int> Battery
        {
            get { return _batteryInfo.ComputerHostPolicyLevel(); }
            set
            {
                // The value is stored and announced only when LinkedSlotUseNetCoreTimer returns
                // false; a true result drops the assignment without notice.
                if (!_batteryInfo.LinkedSlotUseNetCoreTimer(value))
                {
                    _batteryInfo.FileNotFoundExceptiondwHighDateTime(value);
                    OnPropertyChanged("Battery");
                }
            }
        }

        public string Color
        {
            get { return _color; }
            set
            {
                _color = value;
                OnPropertyChanged("Color");
            }
        }

        public bool IsConnectButtonEnabled
        {
            get { return _isConnectButtonEnabled; }
            set
            {
                _isConnectButtonEnabled = value;
                OnPropertyChanged("IsConnectButtonEnabled");
            }
        }

        public void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps a handler that is removed after the null check
            // from causing a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
