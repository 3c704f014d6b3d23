/*
 * Keeps one process-wide Factory that hands out a single linear equipment definition repository,
 * built from a file on the first request and reused afterwards.
 */
using System;
using System.IO;

namespace LanteNor.Tower.ConceptualModel.Equipement.Repos
{
    public class Factory
    {
        private static Factory _instance;
        private LinearEquipmentDefRepository _linearEquipmentDefRepository;

        private Factory()
        {
        }

        static Factory()
        {
        }


        public static Factory Instance
        {
            get
            {
                // Checked again inside the lock so that a thread that waited there does not
                // replace an instance created in the meantime.
                if (_instance == null)
                {
                    lock (typeof(Factory))
                    {
                        if (_instance == null)
                        {
                            _instance = new Factory();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Only the first call uses file; later calls return the same repository and ignore the
        /// argument.
        /// </summary>
        public ILinearEquipmentDefRepository GetBDRepo(FileInfo file)
        {
            if (_linearEquipmentDefRepository == null)
            {
                if (file == null)
                    throw new ArgumentException("At first call, 'file' can not be null");
                _linearEquipmentDefRepository = new LinearEquipmentDefRepository(file);
            }
            return _linearEquipmentDefRepository;
        }

        public bool ReposIsNull()
        {
            if (_linearEquipmentDefRepository != null)
                return false;
            return true;
        }

        /// <summary>
        /// Replaces the held repository; passing null makes the next GetBDRepo call build a new one
        /// from its file.
        /// </summary>
        internal void SetRepos(LinearEquipmentDefRepository repos)
        {
            _linearEquipmentDefRepository = repos;
        }
    }
}
