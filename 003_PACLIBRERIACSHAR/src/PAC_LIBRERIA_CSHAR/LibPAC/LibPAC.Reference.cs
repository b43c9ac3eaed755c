/*
 * Data contracts that carry one XML string (ComprobanteXML) and one validation warning
 * (AdvertenciaValidacion). AdvertenciasValidacion gathers the warnings into a list under the same
 * contract namespace. Both classes keep incoming members the contract does not declare in
 * ExtensionData, so DataContractSerializer can write them back out. Each setter raises
 * PropertyChanged only when the stored reference changes. Subscribing goes through a
 * compare-and-swap loop on a private delegate field, and raising reads that field once, so
 * subscribing, unsubscribing and raising may run on different threads.
 */
namespace LibPAC.srvTimbrado
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Collections.Generic;

    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Namespace="http://Soltavel.WS.Model/2011/CFDI", Name="ComprobanteXML")]
    public class ComprobanteXML : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps this out of binary serialization; only DataContractSerializer fills
        /// it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream without this field, leaving it
        /// null.
        /// </summary>
        [OptionalField]
        private string DatosXMLField;
        private PropertyChangedEventHandler propertyChanged;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => 
                this.extensionDataField;
            set => 
                this.extensionDataField = value;
        }

        [DataMember]
        public string DatosXML
        {
            get => 
                this.DatosXMLField;
            set
            {
                // The test is by reference, not content. Assigning null over null raises nothing,
                // but assigning "abc" over a different string instance that also holds "abc"
                // stores it and raises the event.
                if (!ReferenceEquals(this.DatosXMLField, value))
                {
                    this.DatosXMLField = value;
                    // Listeners receive whatever name EncodedStrings.Get(1697) returns.
                    this.RaisePropertyChanged(Common.EncodedStrings.Get(1697));
                }
            }
        }

        /// <summary>
        /// The add accessor reads the current delegate, combines the new handler into it, and
        /// installs the result with CompareExchange only if the field still holds what was read. If
        /// another thread changed the field in between, the loop retries with the newer value, so a
        /// concurrent subscription is not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler = current;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler);
                }
                while (!ReferenceEquals(current, handler));
            }
            // This is the same retry loop using Delegate.Remove. Removing a handler that is not
            // subscribed yields the same list, the exchange succeeds, and the loop ends after one
            // pass.
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler = current;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler);
                }
                while (!ReferenceEquals(current, handler));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying to a local first means a concurrent removal that nulls the field between the
            // check and the call cannot throw NullReferenceException. A handler removed after the
            // copy may still be called once.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The class adds no members; CollectionDataContract serializes it as an AdvertenciasValidacion
    /// element whose items are named AdvertenciaValidacion.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), CollectionDataContract(Name="AdvertenciasValidacion", Namespace="http://Soltavel.WS.Model/2011/CFDI", ItemName="AdvertenciaValidacion")]
    public class AdvertenciasValidacion : List<AdvertenciaValidacion>
    {
    }

    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="AdvertenciaValidacion", Namespace="http://Soltavel.WS.Model/2011/CFDI")]
    public class AdvertenciaValidacion : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        /// <summary>
        /// Unlike Antecedente and Sugerencia, Nodo and Descripcion carry no OptionalField, so
        /// binary deserialization expects them in the stream.
        /// </summary>
        private string NodoField;
        private string DescripcionField;
        [OptionalField]
        private string AntecedenteField;
        [OptionalField]
        private string SugerenciaField;
        private PropertyChangedEventHandler propertyChanged;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get => 
                this.extensionDataField;
            set => 
                this.extensionDataField = value;
        }

        /// <summary>
        /// With IsRequired, DataContractSerializer throws on deserialization when this member is
        /// missing. Order puts Nodo first because it has no Order, followed by Descripcion,
        /// Antecedente and Sugerencia.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string Nodo
        {
            get => 
                this.NodoField;
            set
            {
                if (!ReferenceEquals(this.NodoField, value))
                {
                    this.NodoField = value;
                    this.RaisePropertyChanged(Common.EncodedStrings.Get(1714));
                }
            }
        }

        [DataMember(IsRequired=true, Order=1)]
        public string Descripcion
        {
            get => 
                this.DescripcionField;
            set
            {
                if (!ReferenceEquals(this.DescripcionField, value))
                {
                    this.DescripcionField = value;
                    this.RaisePropertyChanged(Common.EncodedStrings.Get(1723));
                }
            }
        }

        /// <summary>
        /// This member is optional in the contract: when it is absent, the setter is not called and
        /// the value stays null.
        /// </summary>
        [DataMember(Order=2)]
        public string Antecedente
        {
            get => 
                this.AntecedenteField;
            set
            {
                if (!ReferenceEquals(this.AntecedenteField, value))
                {
                    this.AntecedenteField = value;
                    this.RaisePropertyChanged(Common.EncodedStrings.Get(1746));
                }
            }
        }

        [DataMember(Order=3)]
        public string Sugerencia
        {
            get => 
                this.SugerenciaField;
            set
            {
                if (!ReferenceEquals(this.SugerenciaField, value))
                {
                    this.SugerenciaField = value;
                    this.RaisePropertyChanged(Common.EncodedStrings.Get(1769));
                }
            }
        }

        /// <summary>
        /// This uses the same compare-and-swap subscription as ComprobanteXML, on this instance's
        /// own delegate field.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler = current;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler);
                }
                while (!ReferenceEquals(current, handler));
            }
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    handler = current;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler);
                }
                while (!ReferenceEquals(current, handler));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
