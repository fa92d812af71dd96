namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum ComplianceRegionCode
    {
        /// <summary>
        /// Represents Australia
        /// </summary>
        AU = 61,

        /// <summary>
        /// Represents New Zealand
        /// </summary>
        NZ = 64
    }
}
