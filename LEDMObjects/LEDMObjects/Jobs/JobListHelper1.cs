using System;

using Com.HP.HPXML.DD.LEDMObjects.Jobs;
using LD = Com.HP.HPXML.DD.LEDMObjects;
using InterfaceType = Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload;


namespace Com.HP.HPXML.DD.LEDMObjects.Jobs
{
    #region Helper Methods
 
    /// <summary>
    /// This helper class contains various methods for interfacing to the JobList object
    /// </summary>
    public class JobListHelper1 : LedmHelper
    {
        #region Constructor & Destructor

        private readonly hpLedmDiscoveryTree _discoveryTree;
        private readonly JobList _jobListObj;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="jobListObj">The JobList object this helper will be used with</param>
        /// <param name="discoveryTree">The discovery tree of the device</param>
        public JobListHelper1(JobList jobListObj, hpLedmDiscoveryTree discoveryTree)
        {
            _jobListObj = jobListObj;
            _discoveryTree = discoveryTree;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returning A list of jobs in the JobList
        /// </summary>
        public Job[] JobList
        {
            get { return _jobListObj.Job; }
        }

        #endregion

        #region Helper methods
        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then returns the full job struct that has the matching jobID.
        /// </summary>
        /// <param name="jobID">The ID of the requested job</param>
        /// <returns>The job that was requested based on the jobID or null if none were found</returns>
        public Job GetJob(string jobID)
        {
            // Jobs are matched on JobStateUpdate, not on a separate id field. The first match in
            // array order wins, and every job scanned must have a non-null JobStateUpdate. An
            // unknown id returns null here, while the other string lookups throw.
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        return j;
                    }
                }   
            }

            return null;
        }

        /// <summary>
        /// Gets the job struct at the given index in the JobList
        /// </summary>
        /// <param name="index">Index in the JobList of the job of interest</param>
        /// <returns>Job object requested, or null</returns>
        public Job GetJob(int index)
        {
            // A null Job array returns null. An index outside the array throws
            // IndexOutOfRangeException rather than returning null.
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null))
            {
                return _jobListObj.Job[index];
            }
           
            return null;
        }

        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then returns the value of the "jobState" element of the job struct
        /// that has the matching "jobID" element. 
        /// </summary>
        /// <param name="jobID">The ID of the requested job</param>
        /// <returns>Returns the jobState for the specified job identified in the jobID string</returns>
        public JobJobState GetJobState(string jobID)
        {
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        return j.JobState;
                    }
                }   
            }

            // Reached both for an unknown id and for a JobList with no jobs at all.
            throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        /// <summary>
        /// Returns the value of the "jobState" element of the job struct at the index provided.
        /// </summary>
        /// <param name="index">Index in the JobList of the job of interest</param>
        /// <returns>Returns the jobState for the specified job identified at the index</returns>
        public JobJobState GetJobState(int index)
        {
            // A null Job array or a null entry throws NotSupportedException. An out-of-range index
            // throws IndexOutOfRangeException instead.
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null))
            {
                return _jobListObj.Job[index].JobState;
            }

            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }

        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then returns the value of the "jobCategory" element of the job struct
        /// that has the matching "jobID" element.
        /// </summary>
        /// <param name="jobID">Identifies the job of interest</param>
        /// <returns>Returns the jobCategory for the specified job identified in the jobID string</returns>
        public JobJobCategory GetJobCategory(string jobID)
        {
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        return j.JobCategory;
                    }
                }
            }

           throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        /// <summary>
        ///  Returns the value of the "jobCategory" element of the job struct at the index provided.
        /// </summary>
        /// <param name="index">Index within JobList of the job of interest</param>
        /// <returns>Returns the jobCategory for the specified job identified at the index location in the JobList</returns>
        public JobJobCategory GetJobCategory(int index)
        {
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null))
            {
                return _jobListObj.Job[index].JobCategory;
            }

            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }

        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then returns the value of the "jobPercentageComplete" element of the 
        /// job struct that has the matching "jobID" element. If the "jobPercentageComplete" element does
        /// not exist in the specified job struct, an exception is thrown.
        /// </summary>
        /// <param name="jobID">Identifies the job of interest</param>
        /// <returns>Returns the jobPercentageComplete for the specified job identified in the jobID string</returns>
        public decimal GetJobPercentageComplete(string jobID)
        {
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        // If the matching job lacks the value, this throws with a different
                        // message than an unknown id. Callers can check
                        // DoesJobPercentageCompleteExist first to avoid the exception.
                        if (j.JobPercentageCompleteSpecified)
                            return j.JobPercentageComplete;

                        throw new NotSupportedException(string.Format("JobPercentageComplete does not exist in the XML document"));
                    }
                }
            }

            throw new NotSupportedException(string.Format("jobID, {0}, is not valid", jobID));
        }

        /// <summary>
        /// Returns the value of the "jobPercentageComplete" element of the job struct in the 
        /// array of job structs at the position contained in the 
        /// "index" parameter. If the "jobPercentageComplete" element does
        /// not exist in the specified job struct, an exception is thrown.
        /// </summary>
        /// <param name="index">Index within JobList for the job of interest</param>
        /// <returns>Returns the jobPercentageComplete for the job at the index</returns>
        public decimal GetJobPercentageComplete(int index)
        {
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null))
            {
                // The Specified flag decides whether the value is present. JobPercentageComplete
                // itself cannot signal absence.
                if (_jobListObj.Job[index].JobPercentageCompleteSpecified)
                        return _jobListObj.Job[index].JobPercentageComplete;
                
                    throw new NotSupportedException(string.Format("JobPercentageComplete does not exist in the XML document"));
            }
           
            throw new NotSupportedException(string.Format("index, {0}, is not valid", index));
        }

        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then checks to see if the "jobPercentageComplete" element of the 
        /// job struct that has the matching "jobID" element exists, and if it does exists, returns true. 
        /// </summary>
        /// <param name="jobID">Identifies the job of interest</param>
        /// <returns>True, if the jobPercentageComplete element exists, otherwise false</returns>
        public bool DoesJobPercentageCompleteExist(string jobID)
        {
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    // A matching job without the value does not end the scan, so a later job with
                    // the same id can still yield true. Unknown ids return false rather than
                    // throwing.
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        if (j.JobPercentageCompleteSpecified)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Check the "jobPercentageComplete" element of the 
        /// job struct in the array of job structs at the 
        /// position contained in the "index" parameter. If it exists, return true.
        /// </summary>
        /// <param name="index">Index in the JobList of the job of interest</param>
        /// <returns>True, if the jobPercentageComplete element exists, otherwise false</returns>
        public bool DoesJobPercentageCompleteExist(int index)
        {
            // The conditions short-circuit in order, so the flag is read only for a non-null
            // entry. An out-of-range index still throws.
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null) &&
                (_jobListObj.Job[index].JobPercentageCompleteSpecified))
            {
                return true;
            }

           return false;
        }

        /// <summary>
        /// Checks the "JobStateUpdate" element of all job structs for a jobID that matches the value of
        /// the jobID parameter, and then returns the "jobURL" element of the 
        /// job struct that has the matching "jobID" element. 
        /// </summary>
        /// <param name="jobID">Identifies the job of interest</param>
        /// <returns>The jobURL of the job, or null if no job matches</returns>
        public string GetJobUrl(string jobID)
        {
            // Unlike the state and category lookups, an unknown id returns null here.
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    if (j.JobStateUpdate.Equals(jobID))
                    {
                        return j.JobUrl;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the "jobURL" element of the 
        /// job struct in the array of job structs at the 
        /// position contained in the "index" parameter.
        /// </summary>
        /// <param name="index">Index in the JobList of the job of interest</param>
        /// <returns>The jobURL of the job, or null</returns>
       public string GetJobUrl(int index)
        {
            if ((_jobListObj.Job != null) && 
                (_jobListObj.Job[index] != null))
            {
                return _jobListObj.Job[index].JobUrl;
            }

            return null;
        }

        /// <summary>
        /// Retrieves the object detailed in the job with the id provided
        /// </summary>
        /// <param name="jobID">the id of the job of interest</param>
        /// <returns>An object for the job of interest in raw format, or null</returns>
        public object GetJobObject(string jobID)
        {
            if (_jobListObj.Job != null && _jobListObj.Job.Length > 0)
            {
                foreach (Job j in _jobListObj.Job)
                {
                    // The job must also carry an Any element. A job whose id matches but has no
                    // Any is skipped, and the scan goes on to later jobs.
                    if (j.JobStateUpdate.Equals(jobID) && 
                        j.Any != null)
                    {
                        object result = null;
                        // Only FaxUpload produces an object. Every other category, listed or not,
                        // leaves result null, so callers cannot tell an unhandled category apart
                        // from an unknown job.
                        switch (j.JobCategory)
                        {
                            case JobJobCategory.FaxUpload:
                                // The job's XML is passed as UTF-8 bytes, together with the
                                // element's own namespace URI and the FaxUploadJob type.
                                byte[] faxBytes = System.Text.Encoding.UTF8.GetBytes(j.Any.OuterXml);
                                string faxNS = j.Any.NamespaceURI;

                                result = new hpLedmFaxUploadDyn(faxBytes, faxNS, typeof(FaxUploadJob));
                                break;
                            case JobJobCategory.FwUpgrade:
                                break;
                            case JobJobCategory.Copy:
                                break;
                            case JobJobCategory.FaxPCSend:
                                break;
                            case JobJobCategory.FaxTest:
                                break;
                            case JobJobCategory.Print:
                                break;
                            case JobJobCategory.Scan:
                                break;
                        }
                        return result;
                    }
                }
            }
          

           return null;
        }

        /// <summary>
        /// Retrieves the object detailed in the job at the specified index.
        /// </summary>
        /// <param name="index">Index in the JobList of the job of interest</param>
        /// <returns>An object for the job of interest in raw format, or null</returns>
        public object GetJobObject(int index)
        {
            // The entry must exist and carry an Any element. Otherwise the result is null, the
            // same as for a category with no handler.
            if ((_jobListObj.Job != null) &&
                (_jobListObj.Job[index] != null) &&
                (_jobListObj.Job[index].Any != null))
            {
                object result = null;
                switch (_jobListObj.Job[index].JobCategory)
                {
                    case JobJobCategory.FaxUpload:
                        byte[] faxBytes = System.Text.Encoding.UTF8.GetBytes(_jobListObj.Job[index].Any.OuterXml);
                        string faxNS = _jobListObj.Job[index].Any.NamespaceURI;

                        result = new hpLedmFaxUploadDyn(faxBytes, faxNS, typeof(FaxUploadJob));
                        break;
                    case JobJobCategory.FwUpgrade:
                        break;
                    case JobJobCategory.Copy:
                        break;
                    case JobJobCategory.FaxPCSend:
                        break;
                    case JobJobCategory.FaxTest:
                        break;
                    case JobJobCategory.Print:
                        break;
                    case JobJobCategory.Scan:
                        break;
                }
                return result;
            }
            
           return  null;
        }
        #endregion
    }

    #endregion

}
