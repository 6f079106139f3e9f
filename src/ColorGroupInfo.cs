/*
 * Holds a display color together with a person's ID and that person's group list. These are
 * exposed as read-only properties that are set once in the constructor.
 */
using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared
{
    public class ColorGroupInfo : IColorGroupInfo
    {
        private Color _color;
        private long _personID;
        private List<IPersonGroupInfo> _personGroups;
        private IPerson _person;
        public ColorGroupInfo(Color color, IPerson person, List<IPersonGroupInfo> personGroups)
        {
            _color = color;
            _personID = (int)person.ID;
            // The list is stored by reference, so later changes by the caller show through
            // PersonGroups.
            _personGroups = personGroups;
            _person = person;
        }

        public long PersonID
        {
            get { return _personID; }
        }

        public Color Color
        {
            get { return _color; }
        }

        public List<IPersonGroupInfo> PersonGroups
        {
            get { return _personGroups; }
        }


    }

}
