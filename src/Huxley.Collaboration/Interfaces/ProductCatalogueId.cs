/*
 * Catalogue ids with explicit values that have gaps; 0 matches no member.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum ProductCatalogueId
    {
        ARL = 1,
        SMEPAU = 56,
        SMEPNZ = 57
    }
}
