/*
 * Sets the times of one surgery event on a patient's surgery and saves them in a single commit.
 * Handle loads the surgery episode, then that episode's patient surgery, creating its event time
 * records on first use, and picks the record for the requested event. Rules chosen by event type
 * then adjust or check the times before they are written to that record and the unit of work
 * commits. A lookup that finds nothing, or a failed time check, returns an error response and no
 * commit is made.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryTimes
{
    public class UpdateSurgeryTimesCommandHandler  : IRequestHandler<UpdateSurgeryTimesCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;

        public UpdateSurgeryTimesCommandHandler(IUnitOfWork unitOfWork, ISurgeryEpisodesRepository surgeryEpisodesRepository, IPatientSurgeriesRepository patientSurgeriesRepository)
        {
            this.unitOfWork = unitOfWork;
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
        }

        public async Task<ServiceResponse> Handle(UpdateSurgeryTimesCommand request, CancellationToken cancellationToken)
        {

            // A null result means the episode id is unknown, and nothing is changed.
            var surgeryepisode = await this.surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);

            if(surgeryepisode == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(UpdateSurgeryTimesCommandErrorCode.invalid_episode));
            }
            

            // The patient surgery is looked up by the loaded episode's own Id. An episode with no
            // patient surgery cannot have times set.
            var patientsurgery = await this.patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryepisode.Id);
            
            if(patientsurgery == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(UpdateSurgeryTimesCommandErrorCode.invalid_surgery_state));
            }

            //If surgery event times not created, start create event times.
            if(!patientsurgery.SurgeryEventTimes.Any())
            {
                patientsurgery.CreateEventTimes(request.InsertUser);
            }

            // First throws if no record matches this event, even after CreateEventTimes has run.
            var eventtime = patientsurgery.SurgeryEventTimes.First(x => x.SurgeryEvent == request.SurgeryEvent);

            var startdatetime = request.StartDateTime;

            var enddatetime = request.EndDateTime;


            switch (request.SurgeryEvent)
            {
                case SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.OperatingRoom:
                    // An OperatingRoom event is a single instant, so the end is forced to equal
                    // the start. Any EndDateTime sent is dropped, and the range check below then
                    // always passes.
                    enddatetime = startdatetime;
                    break;
                case SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.Anesthesia:
                    // Ending anesthesia also moves the Surgery event's start to that end time.
                    // This in-memory change is saved only if the commit below is reached.
                    var beginsurgery = patientsurgery.SurgeryEventTimes.First(x => x.SurgeryEvent== SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.Surgery);
                    
                    if(request.EndDateTime != null)
                    {
                        beginsurgery.UpdateStartDateTime(request.EndDateTime);
                    }

                    break;
                case SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.Surgery:

                    // Surgery may not start before anesthesia has ended. For example, an
                    // anesthesia end of 10:30 with a surgery start of 10:15 returns
                    // invalid_surgery_event_time. When anesthesia has no end yet, no check is
                    // made.
                    var beginanesthesia = patientsurgery.SurgeryEventTimes.First(x => x.SurgeryEvent == SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.Anesthesia);

                    if (beginanesthesia.EndDateTime != null)
                    {
                        if (request.StartDateTime < beginanesthesia.EndDateTime)
                        {
                            return ServiceResponse.Error($"{request.SurgeryEvent} can't be before {SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent.Anesthesia} end date/time", new ServiceErrorDetail(UpdateSurgeryTimesCommandErrorCode.invalid_surgery_event_time));
                        }
                    }


                    break;
                    

            }

            // Checked only when there is an end time. A start equal to the end passes, and a start
            // after the end fails.
            if(enddatetime != null)
            {
                if (startdatetime > enddatetime)
                {
                    return ServiceResponse.Error($"{request.SurgeryEvent} start date/time is lower then end date/time", new ServiceErrorDetail(UpdateSurgeryTimesCommandErrorCode.invalid_surgery_event_time));
                }
            }

            // Both setters run after every check, so a rejected request never reaches this record.
            eventtime.UpdateStartDateTime(startdatetime);

            eventtime.UpdateEndDateTime(enddatetime);

            // One commit persists this record, any event times created above, and the Surgery
            // start moved for Anesthesia.
            await this.unitOfWork.CommitAsync();


            return ServiceResponse.Success();

        }
    }
}
