/*
 * Handles product category rows through the web-app data connection from BaseWebAppRepository:
 * listing live categories, finding one by ID, inserting, updating code and description, and soft
 * deleting. Deletion flips the isDeleted flag in place. Only GetAllAsync filters on that flag, so
 * lookups by ID still see deleted categories.
 */
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories.dataconnections;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ProductCategoryRepository : BaseWebAppRepository<ProductCategory>, IProductCategoryRepository
    {
        public ProductCategoryRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {

        }

        public async Task<IList<ProductCategory>> GetAllAsync()
        {
            // The isDeleted test runs in SQL, so soft-deleted categories never leave the database;
            // when no rows match, the result is an empty list.
            var productCategories = await _webAppdataConnection.ProductCategories
                .Where(productCategory => productCategory.isDeleted == false)
                .ToListAsync();

            return productCategories;
        }

        public async Task<ProductCategory> GetByIdAsync(Guid productCategoryId)
        {
            var productCategory = await _webAppdataConnection.ProductCategories
                .FirstOrDefaultAsync(existingProductCategory => existingProductCategory.ProductCategoryID == productCategoryId);

            return productCategory;
        }

        public async Task UpdateAsync(ProductCategory productCategory)
        {
            // The category is matched by its ID, and the setter writes the ID, code and
            // description from the argument; isDeleted is not assigned here.
            await _webAppdataConnection.Update(existingProductCategory => existingProductCategory.ProductCategoryID == productCategory.ProductCategoryID, newProductCategory => new ProductCategory
            {
                ProductCategoryID = productCategory.ProductCategoryID,
                ProductCategoryCode = productCategory.ProductCategoryCode,
                ProductCategoryDescription = productCategory.ProductCategoryDescription
            });
        }

        public async Task InsertAsync(ProductCategory productCategory)
        {
            await _webAppdataConnection.InsertAsync(productCategory);
        }

        public async Task DeleteAsync(Guid productCategoryId)
        {
            // One UPDATE sets isDeleted to true for the matching ID; the value lambda ignores the
            // row and always returns true, and a missing ID updates nothing.
            await _webAppdataConnection.ProductCategories
                .Where(existingProdCat => existingProdCat.ProductCategoryID == productCategoryId)
                .Set(setExistingProductCategory => setExistingProductCategory.isDeleted, defaultValue => true)
                .UpdateAsync();
        }

        /// <summary>
        /// Only the entity's ProductCategoryID is read, so other changed fields on it are not
        /// saved.
        /// </summary>
        public async Task DeleteAsync(ProductCategory productCategory)
        {
            await _webAppdataConnection.ProductCategories
                .Where(existingProdCat => existingProdCat.ProductCategoryID == productCategory.ProductCategoryID)
                .Set(setExistingProductCategory => setExistingProductCategory.isDeleted,defaultValue => true)
                .UpdateAsync();
        }
    }
}
