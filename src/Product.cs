/*
 * Plain data holder for one product: ID, two names, two decimal rates, image and description text,
 * and type strings. Boolean flags mark veg, out of stock, newly added, chef recommended, spicy,
 * bestseller and add-on. AddedInCart and AddedQuantity carry cart state next to the product data;
 * this class only stores them.
 */
namespace CyteZo
{
    public class Product
    {
        public int ProductId { get; set; }
        public string? DisplayName { get; set; }
        public string? ProductName { get; set; }
        public decimal ProductRate { get; set; }
        public decimal PartnerRate { get; set; }
        public string? ProductImage { get; set; }
        public string? Description { get; set; }
        public string? CuisineType { get; set; }
        public string? VeganType { get; set; }
        public bool IsVeg { get; set; }
        public bool IsOutOfStock { get; set; }
        public bool NewlyAdded { get; set; }
        public bool ChefRecommended { get; set; }
        public bool Spicy { get; set; }
        public bool IsBestseller { get; set; }
        public bool IsAddOn { get; set; }
        public bool AddedInCart { get; set; }
        public int AddedQuantity { get; set; }
    }
}
