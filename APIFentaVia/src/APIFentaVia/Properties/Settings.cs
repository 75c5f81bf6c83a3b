using System.Configuration;

namespace APIFentaVia.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono's settings provider writes each value not assigned since loading as a blank (a
        /// list filled in place, an untouched ApiUrl); assigning every loaded value again makes it
        /// write the values themselves.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
