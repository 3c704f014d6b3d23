/*
 * Two abstract bases fix the point type of EngineeringObject to Point2D or Point3D. Each
 * constructor subscribes a private handler to the inherited Points list's ItemModified event, so
 * every instance listens for changes to its own points.
 */
using System;

using LanteNor.Maths.Points;

using LanteNor.BaseClasses.Collections;

namespace LanteNor.EngineeringObjects
{
    public abstract class EngineeringObject2D : EngineeringObject<Point2D>
    {
       
        public EngineeringObject2D()
        {
            // The subscription is made per instance, on this object's own Points list.
            this.Points.ItemModified += new EventHandler<ListEventArgs<Point2D>>(PointList_ItemModified);
        }

        private void PointList_ItemModified(object sender, ListEventArgs<Point2D> e)
        {
        }
    }

    public abstract class EngineeringObject3D : EngineeringObject<Point3D>
    {
        
        public EngineeringObject3D()
        {
            this.Points.ItemModified += new EventHandler<ListEventArgs<Point3D>>(PointList_ItemModified);
        }

        private void PointList_ItemModified(object sender, ListEventArgs<Point3D> e)
        {
        }

    }
}
