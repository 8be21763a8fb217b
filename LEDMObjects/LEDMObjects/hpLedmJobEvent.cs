using System;
using Com.HP.HPXML.DD.LEDMObjects.Jobs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class representing JobEvent
    /// </summary>
    public class hpLedmJobEvent : LowEndDataModel
    {
        //constants
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30";
        /// <summary>
        /// Only the job list tree is offered, so only LEDMVersion.V1 is wrapped below.
        /// </summary>
        static readonly Type[] SupportedTreeTypes = {
            typeof(Com.HP.HPXML.DD.LEDMObjects.Jobs.JobList)
        };


        //fields
        private JobListHelper1 _jobListObj = null;
        private hpLedmDiscoveryTree _discoveryTree = null;

        #region Construction
        /// <summary> 
        /// Empty constructor for use by hpLedmSdk to register these tree wrappers
        /// </summary>
        public hpLedmJobEvent() : base()
        {
            // Registers the jobs namespace so the tree can be matched against the discovery tree.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        //constructor
        /// <summary> 
        /// Constructor takes data in an xml tree-structure, deserializes the tree and wraps the tree in a full LEDM object
        /// </summary>
        /// <param name="treeData">
        ///     Byte array with XML data representing a full tree 
        /// </param>
        /// <param name="discoveryTree">
        ///     discovery tree retrieved from the device, determines which tree version to use
        ///  </param>
        public hpLedmJobEvent(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // Stored before the support check, so the field is set even when the tree turns out to
            // be unsupported.
            _discoveryTree = discoveryTree;

            // An unsupported tree leaves _jobListObj null, and none of the job queries below can
            // be used then.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                //this tree is not supported
                Supported = false;
            }
            else
            {
                // Null or empty data throws only once the device is known to support the tree.
                if ((treeData == null) || (treeData.Length == 0))
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null or empty");
                }

                // determine the best tree version
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

                //version of tree determined create tree object  and 
                //deserialized data
                if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
                {
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    //now wrap the tree in additional helper classes
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            // Unlike the other wrappers, the job list helper also receives the
                            // discovery tree.
                            _jobListObj = new JobListHelper1((Com.HP.HPXML.DD.LEDMObjects.Jobs.JobList)XmlTreeObject, discoveryTree);
                            break;
                    }

                }
                else
                {
                    throw new System.NotSupportedException("version of JobList tree not supported");
                }
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Set operation is not supported on this dynamic object.
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            //{Recommendation 3 - Extract XML Data}
            throw new System.NotSupportedException("set operation not supported with this object");
        }

        /// <summary>
        /// Gets the field for  Job list
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.Job[] JobList
        {

            // Returns the jobs as held by the helper.
            get { return _jobListObj.JobList; }

        }

        /// <summary>
        /// Gets the field for the Job type layer given the JobID.
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.Job GetJob(string jobID)
        {
            // Each query has two overloads: a string looks the job up by ID, and an int takes its
            // position in JobList. A numeric job ID must therefore be passed as a string, or the
            // index overload is chosen.
            return _jobListObj.GetJob(jobID);
        }

        /// <summary>
        /// Gets the field for the Job type layer for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.Job GetJob(int index)
        {
            return _jobListObj.GetJob(index);
        }

        /// <summary>
        /// Gets the field for the State of a Job type
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobState GetJobState(string jobID)
        {
            return _jobListObj.GetJobState(jobID);
        }

        /// <summary>
        /// Gets the field for the state of a Job type for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobState GetJobState(int index)
        {
            return _jobListObj.GetJobState(index);
        }

        /// <summary>
        /// Gets the field for the category of a Job type
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory GetJobCategory(string jobID)
        {
            return _jobListObj.GetJobCategory(jobID);
        }

        /// <summary>
        /// Gets the field for the category of a Job type for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Com.HP.HPXML.DD.LEDMObjects.Jobs.JobJobCategory GetJobCategory(int index)
        {
            return _jobListObj.GetJobCategory(index);
        }

        /// <summary>
        /// Gets the field for the percentage completed of a Job type.
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public decimal GetJobPercentageComplete(string jobID)
        {
            // Paired with DoesJobPercentageCompleteExist for the same job ID or index.
            return _jobListObj.GetJobPercentageComplete(jobID);
        }

        /// <summary>
        /// Gets the field for the percentage completed of a Job type for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public decimal GetJobPercentageComplete(int index)
        {
            return _jobListObj.GetJobPercentageComplete(index);
        }

        /// <summary>
        /// Indicates if the Job Percentage Complete exists in a given JobID.
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public bool DoesJobPercentageCompleteExist(string jobID)
        {
            return _jobListObj.DoesJobPercentageCompleteExist(jobID);
        }

        /// <summary>
        /// Indicated if the Job Percentage Complete exists in a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool DoesJobPercentageCompleteExist(int index)
        {
            return _jobListObj.DoesJobPercentageCompleteExist(index);
        }

        /// <summary>
        /// Gets the job url for a given JobID.
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public string GetJobUrl(string jobID)
        {
            return _jobListObj.GetJobUrl(jobID);
        }

        /// <summary>
        /// Gets the job url for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetJobUrl(int index)
        {
            return _jobListObj.GetJobUrl(index);
        }

        /// <summary>
        /// Gets the job object for a given JobID.
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public object GetJobObject(string jobID)
        {
            // Typed as object, unlike GetJob, which returns a Job.
            return _jobListObj.GetJobObject(jobID);
        }

        /// <summary>
        /// Gets the job object for a given index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public object GetJobObject(int index)
        {
            return _jobListObj.GetJobObject(index);
        }

        #endregion
    }
}
