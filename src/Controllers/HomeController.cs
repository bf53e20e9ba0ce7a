/*
 * Serves the grid view and a JSON data action that sorts and pages 100 generated products,
 * returning one page plus the unpaged total.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using GridClientBinding.Models;

namespace GridClientBinding.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {

            return View();
        }


        /// <summary>
        /// Lazily yields IDs 0–99 named "Product0" to "Product99"; each enumeration rebuilds them.
        /// </summary>
        private IEnumerable<Product> Model()
        {
            for (int i = 0; i < 100; i++)
            {
                yield return new Product() { ID = i, ProductName = "Product" + i };
            }
        }

        public ActionResult Products(int pageSize, int page, string orderBy)
        {
            

            var query = Model();
            // Counted before paging, so the client receives 100, not the page size.
            int total = query.Count();
            if (!string.IsNullOrEmpty(orderBy))
            {
                // Expects "Field-direction", e.g. "ID-desc"; any direction but "asc" sorts
                // descending, and an unknown field leaves the order unchanged.
                string[] sortParts = orderBy.Split('-');
                string sortField = sortParts[0];
                string sortOrder = sortParts[1];
                switch (sortField)
                {
                    case "ID":
                        if (sortOrder == "asc")
                            query = query.OrderBy(p => p.ID);
                        else
                            query = query.OrderByDescending(p => p.ID);
                        break;
                    case "ProductName":
                        if (sortOrder == "asc")
                            query = query.OrderBy(p => p.ProductName);
                        else
                            query = query.OrderByDescending(p => p.ProductName);
                        break;
                }

            }

            // Page is 1-based: page 3 with size 10 skips 20 and returns IDs 20–29 when unsorted.
            query = query.Skip((page - 1) * pageSize).Take(pageSize);

            return Json(new { Data = query, Count = total }, JsonRequestBehavior.AllowGet); 
        }

    }
}
