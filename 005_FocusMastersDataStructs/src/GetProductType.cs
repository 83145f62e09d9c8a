/*
 * Offers the product types as a fixed list of nine id/name pairs whose Tag equals the id, and
 * answers filter and lookup requests against it. Each time CreateProductTypes runs, it rebuilds
 * that list and stores it in m_lstProductTypes. The ProductTypes getter, GetProductTypes and
 * GetProdTypeByName all call it, so each gets a new list. GetProdTypeById works on ids alone and
 * sorts them into 1 or 2.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;
namespace Focus.Masters.DataStructs
{
    public class GetProductType
    {
        /// <summary>
        /// Replaced on each CreateProductTypes run, so it holds the latest list built or assigned.
        /// </summary>
        private List<IdNamePair> m_lstProductTypes = null;

        #region Constructor
        public GetProductType() 
        {
            m_lstProductTypes = new List<IdNamePair>();
        }
        #endregion

        #region Product Type Members
        /// <summary>
        /// Each read builds and returns a new list through CreateProductTypes.
        /// </summary>
        public List<IdNamePair> ProductTypes
        {
            get
            {
                return CreateProductTypes();
            }
            set
            {
                m_lstProductTypes = value;
            }

        }
        #endregion

        #region Filtration For Product Type
        /// <summary>
        /// TO GET PRODUCT TYPES
        /// </summary>
        /// <param name="objProductFilter"></param>
        /// <returns></returns>
        public List<IdNamePair> GetProductTypes(ProductFilter objProductFilter)
        {
            m_lstProductTypes = new List<IdNamePair>();
            List<IdNamePair> objProductList = null;
            List<IdNamePair> objTempIdNamePairList = new List<IdNamePair>();

            // A filter value of 0 is treated like All.
            if (objProductFilter == ProductFilter.All || objProductFilter == 0)
            {
                return CreateProductTypes(); 
                
            }
            else if(objProductFilter == ProductFilter.Service)
            {
                objProductList = CreateProductTypes();

                // The break runs on the first pass, so only index 0, the Service entry, is added.
                for (int count = 0; count < objProductList.Count; count++)
                {                    
                        if(count == 0)
                            objTempIdNamePairList.Add(objProductList[count]);
                        break;
                }
            }
            else if (objProductFilter == ProductFilter.RawMaterial)
            {
                
                objProductList = CreateProductTypes();

                // Keeps every entry after the first, IDs 2 to 9, Ticket included.
                for (int count = 0; count < objProductList.Count; count++)
                {
                    if (count >0)
                        objTempIdNamePairList.Add(objProductList[count]);
                }
            }
            // Any other filter value returns this list empty.
            return objTempIdNamePairList;
            
        }

        /// <summary>
        /// Returns 2 for the listed goods types, 1 for Service and 0 for any other id.
        /// </summary>
        public int GetProdTypeById(int iProductTypeId)
        {
            int productType = 0;
            
            if (iProductTypeId == (int)ProductType.RawMaterial || iProductTypeId == (int)ProductType.IntermediateProduct
                || iProductTypeId == (int)ProductType.FinishedGoods || iProductTypeId == (int)ProductType.NonstockItem
                || iProductTypeId == (int)ProductType.Modifier || iProductTypeId == (int)ProductType.PRTConsumable
                || iProductTypeId == (int)ProductType.PRTTools )	
                {productType = 2; return productType;}

            else if (iProductTypeId == (int)ProductType.Service )
                { productType = 1; return productType; }

            return productType;
             
        }

        /// <summary>
        /// Matches the display name exactly, case included, and returns that entry's Tag, which
        /// equals its ID: "Finished goods" gives 4, while "finished goods" or an unknown name gives
        /// 0.
        /// </summary>
        public int GetProdTypeByName(string strProductType)
        {
            IList<IdNamePair> idNamePair = CreateProductTypes();
            int productType = 0;
            for (int count = 0; count < idNamePair.Count; count++)
            {
                if (string.Compare(idNamePair[count].Name, strProductType) == 0)
                {
                    productType = Convert.ToInt32(idNamePair[count].Tag);
                    break;
                }
            }
            return productType;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// TO CREATE PRODUCT TYPES
        /// </summary>
        /// <returns></returns>
        private List<IdNamePair> CreateProductTypes()
        {
            // A new list is made on each call, so a list handed out earlier is not changed by a
            // later call.
            m_lstProductTypes = new List<IdNamePair>();

            m_lstProductTypes.Add(new IdNamePair() { ID = 1, Name = "Service",Tag = 1 });
            m_lstProductTypes.Add(new IdNamePair() { ID = 2, Name = "Raw material",Tag = 2});
            m_lstProductTypes.Add(new IdNamePair() { ID = 3, Name = "Intermediate item", Tag = 3});
            m_lstProductTypes.Add(new IdNamePair() { ID = 4, Name = "Finished goods", Tag = 4});
            m_lstProductTypes.Add(new IdNamePair() { ID = 5, Name = "Non stock item", Tag = 5});
            m_lstProductTypes.Add(new IdNamePair() { ID = 6, Name = "Modifier", Tag = 6});
            m_lstProductTypes.Add(new IdNamePair() { ID = 7, Name = "PRTConsumable", Tag = 7});
            m_lstProductTypes.Add(new IdNamePair() { ID = 8, Name = "PRTTools", Tag = 8});
			m_lstProductTypes.Add(new IdNamePair() { ID = 9, Name = "Ticket", Tag = 9});

            return m_lstProductTypes;
        }

        #endregion
    }
}
