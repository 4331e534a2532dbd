accessControl.terminalList('AccessControlClient', 'client', function (client) {
    return [client.code, client.name, client.direction, client.remark];
});
