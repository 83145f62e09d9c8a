/*
 * Service 1 and RawMaterial 2 match the same members of ProductType, and All is 3.
 */
namespace Focus.Masters.DataStructs
{
    public enum ProductFilter
    {
        Service = 1, RawMaterial = 2, All = 3,
    }
}
