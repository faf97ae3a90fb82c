/*
 * Implements the service operation by building a fixed set of ten showcase items in memory and
 * returning them in a new list. Nothing is read from storage and no state is kept between calls.
 * Each call constructs fresh ShowcaseItem and LatLong instances, so a caller that changes a
 * returned item does not affect later results. Items differ in Id, image and thumbnail paths,
 * coordinates and country text, while most other fields repeat the same values.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using ImageGallery.Web.model;


namespace ImageGallery.Web.service
{
    public class ShowCase : IShowCase
    {
        public List<ShowcaseItem> GetShowcaseItems()
        {
            // Items are appended in Id order, 0 through 9, so each item's list index equals its
            // Id.
            List<ShowcaseItem> allp = new List<ShowcaseItem>();

            // Object initializers run each setter, which calls RaisePropertyChanged, but no
            // handler can be attached yet, so nothing is notified. Setting Id, Views or
            // AverageRating to 0 does not even reach that call, because those fields already hold
            // 0.
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚”", Id = 0, ImageUri = new Uri("/photo/t1.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 47.5994346465625D, Longitude = -122.334124865508D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "840", ThumbnailUri = new Uri("/photo/3167", UriKind.Relative), Title = "博客园", Views = 0 });
            // DateTime.Parse reads the text with the current thread culture, so the same string is
            // interpreted under whichever culture the service runs with.
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 1, ImageUri = new Uri("/photo/t2.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 60.1704558705789D, Longitude = 24.9399747165326D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "246", ThumbnailUri = new Uri("/photo/3161", UriKind.Relative), Title = "博客园", Views = 0 });
            // Image paths follow Id plus one, so Id 2 gets /photo/t3.jpg; the thumbnail paths end
            // in numbers with no such relation to Id.
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 2, ImageUri = new Uri("/photo/t3.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 47.5073295456049D, Longitude = 19.0579182561552D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "348", ThumbnailUri = new Uri("/photo/3429", UriKind.Relative), Title = "博客园", Views = 0 });
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 3, ImageUri = new Uri("/photo/t4.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 47.6768582558992D, Longitude = -122.109971717326D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "840", ThumbnailUri = new Uri("/photo/3509", UriKind.Relative), Title = "博客园", Views = 0 });
            // Each item receives its own LatLong instance, so altering one item's coordinates
            // never touches another's.
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 4, ImageUri = new Uri("/photo/t5.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 43.6528591365754D, Longitude = -79.3823300057208D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "124", ThumbnailUri = new Uri("/photo/3140", UriKind.Relative), Title = "博客园", Views = 0 });
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 5, ImageUri = new Uri("/photo/t6.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 52.7103217685105D, Longitude = -2.74926661381579D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "826", ThumbnailUri = new Uri("/photo/3145", UriKind.Relative), Title = "博客园", Views = 0 });
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 6, ImageUri = new Uri("/photo/t7.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 47.3753634606511D, Longitude = 8.54197288734864D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "756", ThumbnailUri = new Uri("/photo/3144", UriKind.Relative), Title = "博客园", Views = 0 });
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 7, ImageUri = new Uri("/photo/t8.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 43.812419185776D, Longitude = -79.4261456692464D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "124", ThumbnailUri = new Uri("/photo/3134", UriKind.Relative), Title = "博客园", Views = 0 });
            // OriginatingCountry is a string, so this entry's two-digit text is stored as-is, with
            // no padding to match the three-digit values of the other entries.
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 8, ImageUri = new Uri("/photo/t9.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 50.8092034998346D, Longitude = 3.18914957938483D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "56", ThumbnailUri = new Uri("/photo/3129", UriKind.Relative), Title = "博客园", Views = 0 });
            allp.Add(new ShowcaseItem { AverageRating = 0D, CreatedBy = "示例用户", DateAdded = DateTime.Parse("2009/11/12 15:55:18"), Description = "这是我们精英帮四个成员，江湖人称“四大金刚", Id = 9, ImageUri = new Uri("/photo/t10.jpg", UriKind.Relative), LatLong = new LatLong { Latitude = 44.7883097841983D, Longitude = -93.6056661975171D }, NavigateUri = new Uri("http://www.blog.example/gallery"), OriginatingCountry = "840", ThumbnailUri = new Uri("/photo/3127", UriKind.Relative), Title = "博客园", Views = 0 });

            // The caller receives the list itself, but it is created per call, so adding to or
            // removing from it does not change what the next call returns.
            return allp;    
        }
    }
}
