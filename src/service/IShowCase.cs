/*
 * Declares the single service operation that returns the full list of showcase items.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ImageGallery.Web.model;

namespace ImageGallery.Web.service
{
    [ServiceContract]
    public interface IShowCase
    {
        [OperationContract]
        List<ShowcaseItem> GetShowcaseItems();
    }
}
