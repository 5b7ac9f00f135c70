/*
 * A request over CmdApi describing one package strategy entry: a type, a name, an array of
 * dependent ids and a flag.
 */
using System;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserPackageStrategyApi : CmdApi
    {
        private int _Type;

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Arrays are reference types, so later changes to the assigned array show through
        /// Dependence. The array is null until set.
        /// </summary>
        private int[] _Dependence;

        public int[] Dependence
        {
            get { return _Dependence; }
            set { _Dependence = value; }
        }

        private bool _IsHave;

        public bool IsHave
        {
            get { return _IsHave; }
            set { _IsHave = value; }
        }
    }
}
