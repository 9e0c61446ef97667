// Stands in for Microsoft.VisualBasic.PowerPacks (the outside Visual Basic Power Packs library,
// which no package registry serves here): the shapes of a ShapeContainer.
using System.Collections.ObjectModel;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The shapes of a container, drawn in order; adding or removing one redraws the container.
    /// </summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_oOwner;

        internal ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        /// <summary>
        /// Adds the shapes in order.
        /// </summary>
        public void AddRange(Shape[] Shapes)
        {
            foreach (Shape TheShape in Shapes)
            {
                Add(TheShape);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        protected override void SetItem(int index, Shape item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            m_oOwner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (Shape TheShape in this)
            {
                TheShape.Parent = null;
            }

            base.ClearItems();
            m_oOwner.Invalidate();
        }
    }
}
