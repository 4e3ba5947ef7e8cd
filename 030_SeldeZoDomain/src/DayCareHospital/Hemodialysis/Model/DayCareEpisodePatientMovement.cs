/*
 * Builds movement records for a patient's day-care dialysis episode, with one static factory for
 * each kind of admission or leave. Each factory first checks that the values its kind needs are
 * present, then fills only those properties through an object initializer. Episode key, movement
 * type id, creating user and observations are copied without checks. Any property a factory does
 * not assign stays null, and no factory sets Id or IsDeleted, so a new record has Id 0 and
 * IsDeleted false. Nothing ties dayCareMovementTypeId to the factory called, so the caller must
 * pass the id that matches the kind.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Model
{
    /// <summary>
    /// DayCareEpisodePatientMovement
    /// </summary>
    public class DayCareEpisodePatientMovement
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// DayCareEpisodePk
        /// </summary>
        public Guid DayCareEpisodePk { get; private set; }

        /// <summary>
        /// DayCareMovementTypeId
        /// </summary>
        public int DayCareMovementTypeId { get; private set; }

        /// <summary>
        /// CreateUser
        /// </summary>
        public long CreateUser { get; private set; }

        /// <summary>
        /// Observations
        /// </summary>
        public string Observations { get; private set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; private set; }


        /// <summary>
        /// TreatmentStartDate
        /// </summary>
        public DateTime? TreatmentStartDate { get; private set; }


        /// <summary>
        /// OrganizationName
        /// </summary>
        public string OrganizationName { get; private set; }

        /// <summary>
        /// LastTreatmentSession
        /// </summary>
        public DateTime? LastTreatmentSession { get; private set; }

        /// <summary>
        /// InpatientEpisodeStartDate
        /// </summary>
        public DateTime? InpatientEpisodeStartDate { get; private set; }

        /// <summary>
        /// TransplantDate
        /// </summary>
        public DateTime? TransplantDate { get; private set; }

        /// <summary>
        /// InpatientEpisodeDischargeDate
        /// </summary>
        public DateTime? InpatientEpisodeDischargeDate { get; private set; }


        /// <summary>
        /// ExpectedReturnDate
        /// </summary>
        public DateTime? ExpectedReturnDate { get; private set; }


        /// <summary>
        /// DeathDate
        /// </summary>
        public DateTime? DeathDate { get; private set; }

        /// <summary>
        /// PkDeathCause
        /// </summary>
        public Guid? PkDeathCause { get; private set; }


        /// <summary>
        /// DeathCauseDescription
        /// </summary>
        public string DeathCauseDescription { get; private set; }

        /// <summary>
        /// CreateAdmissionFromHolidays
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionFromHolidays(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? treatmentStartDate)
        {
            // This admission requires only the treatment start date. No organization name is
            // taken, so OrganizationName stays null on the result, as do every other date and
            // death field.
            if (!treatmentStartDate.HasValue)
            {
                // The first argument becomes the exception's ParamName and the second its message,
                // so callers can read which value was missing from ParamName. The interpolated
                // string gives the same text as nameof alone.
                throw new ArgumentNullException(
                $"{nameof(treatmentStartDate)}",
                "The treatment start date was not provided");
            }

            // Observations is stored as given, null included. TreatmentStartDate keeps its
            // nullable type but always holds a value on records from this factory, because the
            // check above rejects null.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate
            };
        }

        /// <summary>
        /// CreateAdmissionToResumeHemodialisys
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionToResumeHemodialisys(Guid dayCareEpisodePk,
                                                                                        int dayCareMovementTypeId,
                                                                                        long createUser,
                                                                                        string observations,
                                                                                        DateTime? treatmentStartDate,
                                                                                        string organizationName)
        {
            // The date is checked before the organization name, so when both are missing the
            // caller sees the treatment start date error first and never the name error.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // IsNullOrWhiteSpace rejects null, an empty string and blank text alike. For example,
            // an organization name of three spaces throws here. A name that passes is stored
            // untrimmed, surrounding spaces included.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                // A blank but non-null name is also reported as ArgumentNullException, so callers
                // catching this type see every rejected name, whether it was null or only
                // whitespace.
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The same six fields and the same two checks appear in
            // CreateAdmissionFromCollapseRenalTransplat, CreateAdmissionFromPeritonealDialysis,
            // CreateAdmissionFromFunctionalRecovery, CreateLeaveByPeritonealDialysis and
            // CreateLeaveToNewDayCare. Records from these factories differ only in the movement
            // type id the caller supplies.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }

        /// <summary>
        /// CreateAdmissionFromCollapseRenalTransplat
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionFromCollapseRenalTransplat(Guid dayCareEpisodePk,
                                                                                              int dayCareMovementTypeId,
                                                                                              long createUser,
                                                                                              string observations,
                                                                                              DateTime? treatmentStartDate,
                                                                                              string organizationName)
        {
            // The order matches the other admissions that carry an organization: the treatment
            // start date first, then the name. A call with a null date and an empty name therefore
            // fails on the date.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // Whitespace-only names fail here too. For example, a tab character alone counts as
            // blank and throws, while a name with text inside spaces passes unchanged.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // Transplant, inpatient, return, last-session and death fields are left null for this
            // kind of admission, even though the transplant context might suggest a transplant
            // date.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }

        /// <summary>
        /// CreateAdmissionFromPeritonealDialysis
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionFromPeritonealDialysis(Guid dayCareEpisodePk,
                                                                                          int dayCareMovementTypeId,
                                                                                          long createUser,
                                                                                          string observations,
                                                                                          DateTime? treatmentStartDate,
                                                                                          string organizationName)
        {
            // Only presence is checked. A treatment start date in the past or the future is
            // accepted as given.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // A null name and an empty name both land here, and both produce the same message
            // text.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The result carries TreatmentStartDate and OrganizationName. ExpectedReturnDate,
            // InpatientEpisodeStartDate and InpatientEpisodeDischargeDate stay null.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }

        /// <summary>
        /// CreateAdmissionFromFunctionalRecovery
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionFromFunctionalRecovery(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? treatmentStartDate,
                                                     string organizationName)
        {
            // Same required pair as the other organization-bearing admissions. If the date is
            // missing, the name is never examined.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // The name must contain at least one non-whitespace character. For example, "A" passes
            // and " " throws.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The stored values are exactly the arguments. Nothing is normalised, trimmed or
            // converted before assignment.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }

        /// <summary>
        /// CreateAdmissionFromInpatient
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <param name="inpatientEpisodeStartDate"></param>
        /// <param name="inpatientEpisodeDischargeDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateAdmissionFromInpatient(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? treatmentStartDate,
                                                     string organizationName,
                                                     DateTime? inpatientEpisodeStartDate,
                                                     DateTime? inpatientEpisodeDischargeDate)
        {

            // This is the strictest admission: four values are required, checked in the order
            // treatment start, organization name, inpatient start, inpatient discharge. The first
            // missing one decides the exception.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // Reached only when the treatment start date is present. A blank name stops the call
            // before either inpatient date is examined.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }


            // For example, with a treatment date and a name given but no inpatient start date, the
            // call throws here with ParamName inpatientEpisodeStartDate.
            if (!inpatientEpisodeStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(inpatientEpisodeStartDate)}",
                    "The inpatient episode start date was not provided");
            }

            // Only presence is tested. Neither inpatient date is compared with the other or with
            // the treatment start date, so a discharge earlier than the start is stored as given.
            if (!inpatientEpisodeDischargeDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(inpatientEpisodeDischargeDate)}",
                    "The inpatient episode discharge date was not provided");
            }


            // This is the only admission factory that fills both inpatient episode dates.
            // ExpectedReturnDate and the death fields remain null.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName,
                InpatientEpisodeStartDate = inpatientEpisodeStartDate,
                InpatientEpisodeDischargeDate = inpatientEpisodeDischargeDate
            };
        }

        /// <summary>
        /// CreateTemporaryAdmission
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <param name="expectedReturnDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateTemporaryAdmission(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? treatmentStartDate,
                                                     string organizationName,
                                                     DateTime? expectedReturnDate)
        {

            // The temporary admission requires the treatment start date, the organization name and
            // an expected return date, checked in that order.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // The name check runs before the return date check. A call missing both reports the
            // name first.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }


            // The expected return date must be present but is not compared with the treatment
            // start date, so a return date before the start is accepted.
            if (!expectedReturnDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(expectedReturnDate)}",
                    "The expected return date was not provided");
            }

            // This is the only admission that sets ExpectedReturnDate. CreateLeaveForHolidays is
            // the one leave that sets it too.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName,
                ExpectedReturnDate = expectedReturnDate
            };
        }


        /// <summary>
        /// CreateLeaveByDeath
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="deathDate"></param>
        /// <param name="pkDeathCause"></param>
        /// <param name="deathCauseDescription"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveByDeath(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? deathDate,
                                                     Guid? pkDeathCause,
                                                     string deathCauseDescription)
        {

            // One condition covers all three death values. A missing date, a missing cause key, or
            // a null or empty description each throws. A description of a single space passes,
            // because IsNullOrEmpty does not treat whitespace as empty.
            if (!deathDate.HasValue
                    || !pkDeathCause.HasValue
                    || string.IsNullOrEmpty(deathCauseDescription))
            {
                // ParamName is deathCauseDescription whichever of the three values failed, so
                // callers must inspect their own inputs to learn which one was missing.
                throw new ArgumentNullException(
                    $"{nameof(deathCauseDescription)}",
                    "The death data was not provided or is invalid");
            }

            // TreatmentStartDate and OrganizationName are not taken for a death leave and stay
            // null. Only the three death fields are added to the common values.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                DeathCauseDescription = deathCauseDescription,
                PkDeathCause = pkDeathCause,
                DeathDate = deathDate
            };
        }

        /// <summary>
        /// CreateTemporaryLeave
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="organizationName"></param>
        /// <param name="treatmentStartDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateTemporaryLeave(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     string organizationName,
                                                     DateTime treatmentStartDate)
        {
            // The treatment start date is a non-nullable DateTime here, so only the organization
            // name is checked. A default(DateTime) passed by the caller would be stored without
            // complaint.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                // In this factory organizationName comes before treatmentStartDate in the
                // parameter list, the reverse of the admission factories, so positional callers
                // must take care with the order.
                throw new ArgumentNullException(
                $"{nameof(organizationName)}",
                "The organization unit name was not provided");
            }

            // The plain DateTime is widened to the nullable TreatmentStartDate, which therefore
            // always holds a value on this kind of record.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                OrganizationName = organizationName,
                TreatmentStartDate = treatmentStartDate
            };
        }

        /// <summary>
        /// CreateLeaveByPeritonealDialysis
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveByPeritonealDialysis(Guid dayCareEpisodePk,
                                                                                    int dayCareMovementTypeId,
                                                                                    long createUser,
                                                                                    string observations,
                                                                                    DateTime? treatmentStartDate,
                                                                                    string organizationName)
        {
            // This leave checks the same pair as the admission factories. A missing treatment
            // start date stops the call before the organization name is read.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // A blank organization name throws with the same message used by every factory that
            // requires a name.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The fields set are identical to those of CreateAdmissionFromPeritonealDialysis. The
            // record's meaning comes only from the movement type id.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }


        /// <summary>
        /// CreateLeaveForKidneyTransplant
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="organizationName"></param>
        /// <param name="transplantDate"></param>
        /// <param name="inpatientStartDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveForKidneyTransplant(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     string organizationName,
                                                     DateTime? transplantDate,
                                                     DateTime? inpatientStartDate)
        {
            // Unlike most factories, this one checks the organization name first, then the
            // transplant date, then the inpatient start date. A call missing all three reports the
            // name.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The transplant date must be present. No treatment start date is taken for this
            // leave, so TreatmentStartDate stays null.
            if (!transplantDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(transplantDate)}",
                    "The transplant date was not provided");
            }

            // The parameter is named inpatientStartDate here, and that name is what appears in the
            // exception's ParamName.
            if (!inpatientStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(inpatientStartDate)}",
                    "The inpatient start date was not provided");
            }

            // The inpatientStartDate argument is stored in InpatientEpisodeStartDate. This is the
            // only factory that sets TransplantDate.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                OrganizationName = organizationName,
                TransplantDate = transplantDate,
                InpatientEpisodeStartDate = inpatientStartDate
            };
        }

        /// <summary>
        /// CreateLeaveByAbandonment
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="lastTreatmentSession"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveByAbandonment(Guid dayCareEpisodePk,
                                             int dayCareMovementTypeId,
                                             long createUser,
                                             string observations,
                                             DateTime? lastTreatmentSession)
        {
            // The abandonment leave needs only the last treatment session.
            // CreateLeaveByRecoveryKidneyFunction and CreateLeaveBySuspensionOfTreatment apply the
            // same single check and build the same shape of record.
            if (!lastTreatmentSession.HasValue)
            {
                // Only a missing value triggers this, although the message also says invalid. Any
                // non-null date, however early or late, passes.
                throw new ArgumentNullException(
                    $"{nameof(lastTreatmentSession)}",
                    "The Last treatment date was not provided or is invalid");
            }

            // Organization and every other date stay null. Apart from the common values,
            // LastTreatmentSession is the only field set.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                LastTreatmentSession = lastTreatmentSession
            };
        }

        /// <summary>
        /// CreateLeaveByInpatient
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="organizationName"></param>
        /// <param name="inpatientEpisodeStartDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveByInpatient(Guid dayCareEpisodePk,
                                                         int dayCareMovementTypeId,
                                                         long createUser,
                                                         string observations,
                                                         string organizationName,
                                                         DateTime? inpatientEpisodeStartDate)
        {

            // The organization name is checked before the inpatient start date. This leave takes
            // neither a treatment start date nor a discharge date.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                $"{nameof(organizationName)}",
                "The organization unit name was not provided");
            }

            // For example, with a valid name but a null start date, this throws with ParamName
            // inpatientEpisodeStartDate.
            if (!inpatientEpisodeStartDate.HasValue)
            {
                throw new ArgumentNullException(
                $"{nameof(inpatientEpisodeStartDate)}",
                "The inpatient episode start date was not provided");
            }


            // InpatientEpisodeDischargeDate is left null. Among the factories shown, only
            // CreateAdmissionFromInpatient fills it.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                OrganizationName = organizationName,
                InpatientEpisodeStartDate = inpatientEpisodeStartDate
            };
        }

        /// <summary>
        /// CreateLeaveByRecoveryKidneyFunction
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="lastTreatmentSession"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveByRecoveryKidneyFunction(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     DateTime? lastTreatmentSession)
        {
            // Same single required value as the abandonment and suspension leaves. A null
            // lastTreatmentSession is the only case that fails.
            if (!lastTreatmentSession.HasValue)
            {
                // The message mentions both missing and invalid, but only a missing value reaches
                // this line.
                throw new ArgumentNullException(
                    $"{nameof(lastTreatmentSession)}",
                    "The Last treatment date was not provided or is invalid");
            }

            // The result has LastTreatmentSession set and every other date, the organization name
            // and the death fields null.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                LastTreatmentSession = lastTreatmentSession
            };
        }

        /// <summary>
        /// CreateLeaveToNewDayCare
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="treatmentStartDate"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveToNewDayCare(Guid dayCareEpisodePk,
                                                                            int dayCareMovementTypeId,
                                                                            long createUser,
                                                                            string observations,
                                                                            DateTime? treatmentStartDate,
                                                                            string organizationName)
        {
            // Leaving to another day care requires the new treatment start date and the
            // organization name, in that order.
            if (!treatmentStartDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(treatmentStartDate)}",
                    "The treatment start date was not provided");
            }

            // IsNullOrWhiteSpace means a name made only of spaces counts as missing, just like
            // null.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The record carries the same two fields as the admissions with an organization. Only
            // the movement type id marks it as a leave.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                TreatmentStartDate = treatmentStartDate,
                OrganizationName = organizationName
            };
        }


        /// <summary>
        /// CreateLeaveForHolidays
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="organizationName"></param>
        /// <param name="startTreatmentDate"></param>
        /// <param name="expectedReturnDate"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveForHolidays(Guid dayCareEpisodePk,
                                                     int dayCareMovementTypeId,
                                                     long createUser,
                                                     string observations,
                                                     string organizationName,
                                                     DateTime startTreatmentDate,
                                                     DateTime? expectedReturnDate)
        {
            // The start date is a non-nullable DateTime, so it needs no presence check. The
            // organization name is checked first, then the expected return date.
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException(
                    $"{nameof(organizationName)}",
                    "The organization unit name was not provided");
            }

            // The expected return date must be present. It is not compared with
            // startTreatmentDate, so a return date before the start passes.
            if (!expectedReturnDate.HasValue)
            {
                throw new ArgumentNullException(
                    $"{nameof(expectedReturnDate)}",
                    "The expected return date was not provided");
            }

            // The startTreatmentDate argument is stored in TreatmentStartDate. Together with
            // ExpectedReturnDate and OrganizationName, this gives the holiday leave three filled
            // fields beyond the common ones.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                OrganizationName = organizationName,
                TreatmentStartDate = startTreatmentDate,
                ExpectedReturnDate = expectedReturnDate
            };

        }

        /// <summary>
        /// CreateLeaveBySuspensionOfTreatment
        /// </summary>
        /// <param name="dayCareEpisodePk"></param>
        /// <param name="dayCareMovementTypeId"></param>
        /// <param name="createUser"></param>
        /// <param name="observations"></param>
        /// <param name="lastTreatmentSession"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static DayCareEpisodePatientMovement CreateLeaveBySuspensionOfTreatment(Guid dayCareEpisodePk,
                                             int dayCareMovementTypeId,
                                             long createUser,
                                             string observations,
                                             DateTime? lastTreatmentSession)
        {
            // Suspension shares the single lastTreatmentSession check with the abandonment and
            // recovery leaves. A null value is the only rejection.
            if (!lastTreatmentSession.HasValue)
            {
                // The exception names lastTreatmentSession, matching the parameter of this
                // factory.
                throw new ArgumentNullException(
                    $"{nameof(lastTreatmentSession)}",
                    "The Last treatment date was not provided or is invalid");
            }

            // The result holds the common values plus LastTreatmentSession. Organization,
            // treatment, inpatient, return and death fields stay null.
            return new DayCareEpisodePatientMovement
            {
                DayCareEpisodePk = dayCareEpisodePk,
                DayCareMovementTypeId = dayCareMovementTypeId,
                CreateUser = createUser,
                Observations = observations,
                LastTreatmentSession = lastTreatmentSession
            };

        }
    }
}
