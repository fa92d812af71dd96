/*
 * Logs informational messages and errors with their exception, each tagged with the data file GUID
 * passed as a string.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
	public interface IEventWranglerLogger
	{
		void Information(string dataFileGuid, string infoMessage);
		void ErrorException(string dataFileGuid, string errorMessage, Exception exception);
	}
}
