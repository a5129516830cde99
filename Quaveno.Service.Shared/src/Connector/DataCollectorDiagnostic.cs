/*
 * Records one diagnostic sample for the item identified by IdDataCollector: memory, disk and CPU
 * figures, a database connectivity flag and a creation time. Every setter compares through Equals
 * and raises OnPropertyChanged only on a real change. The metric fields are nullable, so a figure
 * that was never supplied stays null rather than reading as zero.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector
{
    [DataContract]
    public class DataCollectorDiagnostic : DataValidatingModel, IEntity, IEntity<int>
    {
        private int id;
        private int idDataCollector;
        /// <summary>
        /// A null here stays distinct from a measured 0, and the setters treat a move between the
        /// two as a change.
        /// </summary>
        private long? memoryAvailable;
        private long? memoryUsage;
        private long? availableDiskSpace;
        private float? diskUsage;
        private float? processCpuUsage;
        private float? hostCpuUsage;
        private bool? databaseConnectivityCheck;
        private DateTime createdOn;

        public DataCollectorDiagnostic()
        {           
        }

        [DataMember]
		public int ID
		{
			get{ return id;}
			set
			{ 
				if (id != value)
				{
					id = value;

					this.OnPropertyChanged("ID");
				}
			}
		}

		[DataMember]
		public int IdDataCollector
		{
			get{ return idDataCollector;}
			set
			{ 
				if (idDataCollector != value)
				{
					idDataCollector = value;

					this.OnPropertyChanged("IdDataCollector");
				}
			}
		}

		[DataMember]
		public long? MemoryAvailable
		{
			get{ return memoryAvailable;}
			set
			{ 
				// Nullable Equals treats two nulls as equal and a null against 1024 as unequal. So
				// assigning null over null raises nothing, while assigning null over 1024 raises
				// an event.
				if (!this.memoryAvailable.Equals(value))
				{
					memoryAvailable = value;

					this.OnPropertyChanged("MemoryAvailable");
				}
			}
		}

		[DataMember]
		public long? MemoryUsage
		{
			get{ return memoryUsage;}
			set
			{ 
				if (!this.memoryUsage.Equals(value))
				{
					memoryUsage = value;

					this.OnPropertyChanged("MemoryUsage");
				}
			}
		}

		[DataMember]
		public long? AvailableDiskSpace
		{
			get{ return availableDiskSpace;}
			set
			{ 
				if (!this.availableDiskSpace.Equals(value))
				{
					availableDiskSpace = value;

					this.OnPropertyChanged("AvailableDiskSpace");
				}
			}
		}

		[DataMember]
		public float? DiskUsage
		{
			get{ return diskUsage;}
			set
			{ 
				// Equals on float treats NaN as equal to NaN, unlike ==, so storing NaN twice
				// raises the event only once.
				if (!this.diskUsage.Equals(value))
				{
					diskUsage = value;

					this.OnPropertyChanged("DiskUsage");
				}
			}
		}

		[DataMember]
		public float? ProcessCpuUsage
		{
			get{ return processCpuUsage;}
			set
			{ 
				if (!this.processCpuUsage.Equals(value))
				{
					processCpuUsage = value;

					this.OnPropertyChanged("ProcessCpuUsage");
				}
			}
		}

		[DataMember]
		public float? HostCpuUsage
		{
			get{ return hostCpuUsage;}
			set
			{ 
				if (!this.hostCpuUsage.Equals(value))
				{
					hostCpuUsage = value;

					this.OnPropertyChanged("HostCpuUsage");
				}
			}
		}

		[DataMember]
		public bool? DatabaseConnectivityCheck
		{
			get{ return databaseConnectivityCheck;}
			set
			{ 
				if (!this.databaseConnectivityCheck.Equals(value))
				{
					databaseConnectivityCheck = value;

					this.OnPropertyChanged("DatabaseConnectivityCheck");
				}
			}
		}

		[DataMember]
		public DateTime CreatedOn
		{
			get{ return createdOn;}
			set
			{ 
				// DateTime.Equals compares ticks only, so assigning the same instant with a
				// different Kind counts as no change and leaves the stored Kind as it was.
				if (!this.createdOn.Equals(value))
				{
					createdOn = value;

					this.OnPropertyChanged("CreatedOn");
				}
			}
		}
    }
}
