/*
 * Tests the contracts module in three ways. The first starts an ABP application through a test
 * module and checks the permission tree, its order and its localized names. The second checks that
 * SolsaVoPermissions.GetAll returns exactly every permission name. The third checks that two
 * record DTOs bind from a camel-case JSON body with the serializer's web defaults. Only the first
 * test starts an application; the other two use static members and the serializer alone.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.SolsaVo.Permissions;
using Zalvotia.Ics.SolsaVo.Records.Dtos;

namespace Zalvotia.Ics.SolsaVo
{
    [DependsOn(typeof(SolsaVoApplicationContractsModule))]
    public class SolsaVoTestModule : AbpModule
    {
    }

    public class SolsaVoApplicationContractsTests
    {
        [Fact]
        public async Task Defines_the_permission_tree_at_start()
        {
            using var application = await AbpApplicationFactory.CreateAsync<SolsaVoTestModule>();
            await application.InitializeAsync();
            var groups = await application.ServiceProvider
                .GetRequiredService<IPermissionDefinitionManager>()
                .GetGroupsAsync();

            var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

            // Fails when the providers define no group or more than one.
            var group = Assert.Single(groups);
            Assert.Equal("SolsaVo", group.Name);
            Assert.Equal("SolsaVo", group.DisplayName.Localize(localizerFactory).Value);
            // Sequence equality also compares order, so the provider must add the three
            // permissions in this order.
            Assert.Equal(
                new[] { "SolsaVo.DgzPilePipe", "SolsaVo.DgzOrderInfo", "SolsaVo.DgzOrderDetail" },
                group.Permissions.Select(permission => permission.Name));
            // These texts come back only if the JSON for zh-Hans is found. The localizer tries the
            // current UI culture first and then zh-Hans, so a UI culture with its own JSON holding
            // these keys would win. A missing text gives back its key name instead, which fails
            // the test.
            Assert.Equal(
                new[] { "dgz管件信息", "订单数据", "订单明细数据" },
                group.Permissions.Select(permission => permission.DisplayName.Localize(localizerFactory).Value));
            foreach (var permission in group.Permissions)
            {
                // Each permission needs exactly three children in this order, named by appending
                // the action, e.g. SolsaVo.DgzPilePipe.Create.
                Assert.Equal(
                    new[] { ".Create", ".Update", ".Delete" }.Select(action => permission.Name + action),
                    permission.Children.Select(child => child.Name));
                Assert.Equal(
                    new[] { "新增", "编辑", "删除" },
                    permission.Children.Select(child => child.DisplayName.Localize(localizerFactory).Value));
            }
        }

        [Fact]
        public void GetAll_lists_every_permission_name()
        {
            var names = SolsaVoPermissions.GetAll();

            // Three entities times four names each (the base name plus three actions) gives 12
            // names, plus the group name SolsaVo, for 13 in all.
            var expected = new[] { "DgzPilePipe", "DgzOrderInfo", "DgzOrderDetail" }
                .Select(entity => "SolsaVo." + entity)
                .SelectMany(name => new[] { name, name + ".Create", name + ".Update", name + ".Delete" })
                .Append("SolsaVo");
            // Sorting both sides ignores order but still counts duplicates, so a name that GetAll
            // lists twice fails the check.
            Assert.Equal(expected.OrderBy(name => name), names.OrderBy(name => name));
        }

        [Fact]
        public void Record_contracts_bind_from_a_json_body()
        {
            // Web defaults match property names case-insensitively, so "orderID" binds to OrderID
            // and "projectId" to ProjectId.
            var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);

            var order = JsonSerializer.Deserialize<CreateDgzOrderInfoDto>(
                "{\"orderID\":42,\"projectId\":\"6f1c2a8e-0b7d-4c1e-9a51-2f3e4d5c6b7a\",\"projectName\":\"P1\","
                + "\"orderNo\":\"NO-7\",\"orderCount\":3,\"orderTime\":\"2026-12-01T08:00:00\"}",
                options);
            Assert.Equal(42, order.OrderID);
            Assert.Equal("6f1c2a8e-0b7d-4c1e-9a51-2f3e4d5c6b7a", order.ProjectId.ToString());
            Assert.Equal("P1", order.ProjectName);
            Assert.Equal("NO-7", order.OrderNo);
            Assert.Equal(3, order.OrderCount);
            // The JSON time has no offset. DateTime equality compares ticks only, so the parsed
            // value equals this one whatever its Kind.
            Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0), order.OrderTime);

            var request = JsonSerializer.Deserialize<DgzPilePipeRequestDto>(
                "{\"projectInfoID\":\"6f1c2a8e-0b7d-4c1e-9a51-2f3e4d5c6b7a\",\"orderNo\":\"NO-7\","
                + "\"skipCount\":20,\"sorting\":\"PipeNo desc\"}",
                options);
            Assert.Equal("6f1c2a8e-0b7d-4c1e-9a51-2f3e4d5c6b7a", request.ProjectInfoID.ToString());
            // ProjectID is absent from the JSON and must stay null.
            Assert.Null(request.ProjectID);
            Assert.Equal("NO-7", request.OrderNo);
            Assert.Equal(20, request.SkipCount);
            // MaxResultCount is absent from the JSON, so 10 has to come from a default on the
            // DTO's property.
            Assert.Equal(10, request.MaxResultCount);
            Assert.Equal("PipeNo desc", request.Sorting);
        }
    }
}
