/*
 * Holds a Revit category id, an optional family id, a type id and a preview bitmap as one mutable
 * record, filled by either constructor and changeable afterwards through its properties.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace ValmeLia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private System.Drawing.Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;
        /// <summary>
        /// Neither constructor sets this, so it stays false until assigned, and nothing here keeps
        /// it in step with PreviewImage.
        /// </summary>
        public bool NoImage { get; set; }


        /// <summary>
        /// Leaves the family id null, so code reading FamilyId must allow for no family.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }
        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId { get => _familyId; set => _familyId = value; }



        public System.Drawing.Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }


        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
