accessControl.terminalList('AccessControlFaceClient', 'face-client', function (client) {
    return [client.code, client.name, client.faceName, client.direction, client.remark];
});
