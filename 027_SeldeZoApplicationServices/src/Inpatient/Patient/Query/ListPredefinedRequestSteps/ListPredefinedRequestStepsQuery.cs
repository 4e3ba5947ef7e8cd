/*
 * Returns the localized predefined request phrases as a tree: top-level phrases with their nested
 * child phrases, each level sorted by text. One query loads every phrase with its parent key. The
 * handler then walks down from each root with an explicit stack and sets each node's RequestSteps
 * to the phrases whose parent is that node. The nodes are the same objects held in the flat
 * result, so filling a child's list while it is on the stack also fills it inside its parent's
 * list.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Query.ListPredefinedRequestSteps
{
    /// <summary>
    /// A tree node; RequestSteps holds its children and ParentStepId is null for a root.
    /// </summary>
    public class ListPredefinedRequestSteps
    {
        public string Text { get; set; }
        public List<ListPredefinedRequestSteps> RequestSteps { get; set; }
        public int StepId { get; set; }
        public int? ParentStepId { get; set; }
    }

    public class ListPredefinedRequestStepsQuery : IRequest<ServiceResponse<List<ListPredefinedRequestSteps>>>
    {
        public ListPredefinedRequestStepsQuery(int languageId)
        {
            LanguageId = languageId;
        }

        public int LanguageId { get; set; }
    }

    public class ListPredefinedRequestStepsQueryHandler : QueryBase, IRequestHandler<ListPredefinedRequestStepsQuery, ServiceResponse<List<ListPredefinedRequestSteps>>>
    {
        public ListPredefinedRequestStepsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListPredefinedRequestSteps>>> Handle(ListPredefinedRequestStepsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // The INNER JOIN to the hierarchy view leaves out any phrase that has no hierarchy
            // row.
            var allSteps = (await connection.QueryAsync<ListPredefinedRequestSteps>(@"SELECT pce.Name Text, pce.Pk StepId, pceh.PkParentPatientCommunicationExpression as ParentStepId FROM M1LIST.ViewPatientCommunicationExpression pce 
                                                                        INNER JOIN M1LIST.ViewPatientCommunicationExpressionHierarchy pceh ON pce.Pk = pceh.PkPatientCommunicationExpression 
                                                                        INNER JOIN M1List.ViewPatientCommunicationExpressionLocalization loc ON loc.PkPatientCommunicationExpression = pce.Pk
                                                                        WHERE loc.PkLanguage = @languageId",
                new
                {
                    languageId = request.LanguageId
                })).OrderBy(x => x.Text);
            
            List<ListPredefinedRequestSteps> parentSteps = new List<ListPredefinedRequestSteps>();
            // Roots are the phrases with no parent; if there are none, the empty list is returned
            // as a success.
            parentSteps = allSteps.Where(s => s.ParentStepId == null).ToList();

            if (parentSteps.Any())
            {
                foreach (var parentStep in parentSteps)
                {
                    //create the stack of "stepChildren"
                    var stack = new System.Collections.Stack();

                    //add the root node
                    stack.Push(parentStep);

                    // Depth-first walk, for example with root A, B under A and C under B: A gets
                    // [B], B is popped and gets [C], C gets an empty list, and the stack empties.
                    // The loop ends only if the parent links contain no cycle.
                    while (stack.Count > 0)
                    {
                        var step = stack.Pop();
                        var stepChild = step as ListPredefinedRequestSteps;
                        if (stepChild == null)
                        {
                            break;
                        }
                        else
                        {
                            // Leaves receive an empty list, not null, so every node in the
                            // returned tree has RequestSteps set.
                            stepChild.RequestSteps = allSteps.Where(s => s.ParentStepId == stepChild.StepId).OrderBy(s => s.Text).ToList();
                        }

                        //add the child nodes
                        foreach (var child in stepChild.RequestSteps)
                        {
                            stack.Push(child);
                        }
                    }
                }
            }

            return ServiceResponse<List<ListPredefinedRequestSteps>>.Success(parentSteps);
        }
    }
}
