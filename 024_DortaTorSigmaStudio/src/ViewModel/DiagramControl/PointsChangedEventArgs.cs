/*
 * Event data carrying two position lists and an identifier, for handlers that react to a change in
 * a set of points.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class PointsChangedEventArgs : EventArgs
    {
        private readonly IList<Position> oldPoints;
        private readonly IList<Position> newPoins;

        public IList<Position> OldPoints
        {
            get { return oldPoints; }
        }

        public IList<Position> NewPoints
        {
            get { return newPoins; }
        }

        private string uid;
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Both lists start empty and can't be replaced, so whoever raises the event fills them
        /// through the getters first.
        /// </summary>
        public PointsChangedEventArgs()
        {
            oldPoints = new List<Position>();
            newPoins = new List<Position>();
        }
    }
}
